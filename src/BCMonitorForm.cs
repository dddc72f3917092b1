/*
 * Shows four network counters (kilobytes received, sent, total and connect time) stored under the
 * current user's Status registry key, and lets the user edit or reset them. A static mode string,
 * what, prefixes every value name and picks the label texts for Wifi or Mobile. Init reads all
 * four values through Get, which caches them in a static dictionary. AutoSave writes the text
 * boxes back through Set, which compares against that cache. A single shared instance is handed
 * out by GetInstance and is dropped again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BattConfig
{
    public partial class BCMonitorForm : Form, BCIForm
    {
        private static BCMonitorForm instance = null;

        /// <summary>
        /// Blocks AutoSave until Init has run, so Set never compares against values that were never
        /// cached.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Holds the last value read or written for each prefixed name, such as "WifiKBytesTotal".
        /// Set uses it to skip writes that would change nothing.
        /// </summary>
        private static Dictionary<string, int> dictionary = new Dictionary<string, int>();

        private static string what = "";

        // Use the Status key to store / retrieve data
        private static RegistryKey statusKey = Registry.CurrentUser.OpenSubKey(
            "Software\\VelvoTec\\Status", true);

        /// <summary>
        /// Returns 0 without caching when the Status key could not be opened, and also when the
        /// value is missing. A stored value that is not an int makes the cast throw.
        /// </summary>
        private static int Get(string key)
        {
            key = what + key;
            if (statusKey == null)
            {
                BCLog.Debug("Get " + key + " statusKey null");
                return 0;
            }
            int result = (int)statusKey.GetValue(key, 0);
            BCLog.Debug("Get " + key + " = " + result);
            dictionary[key] = result;
            // In Wifi mode a KBytes name also caches its Packets twin, e.g. "WifiKBytesSentTotal"
            // also reads "WifiPacketsSentTotal".
            if ("Wifi".Equals(what) && key.IndexOf("KBytes") >= 0)
            {
                key = key.Replace("KBytes", "Packets");
                int result2 = (int)statusKey.GetValue(key, 0);
                BCLog.Debug("Get " + key + " = " + result2);
                dictionary[key] = result2;
            }
            return result;
        }

        private static void Set(string key, int value)
        {
            key = what + key;
            if (statusKey == null)
            {
                BCLog.Debug("Set " + key + " statusKey null");
                return;
            }
            // The dictionary indexer throws for a name Get never cached, so each key must be read
            // before it is set.
            int current = dictionary[key];
            if (current != value)
            {
                BCLog.Debug("Set " + key + " = " + value);
                statusKey.SetValue(key, value);
                dictionary[key] = value;
                // In Wifi mode the Packets twin is written as half the new value, using integer
                // division: 101 becomes 50. Its cache entry is not updated.
                if ("Wifi".Equals(what) && key.IndexOf("KBytes") >= 0)
                {
                    key = key.Replace("KBytes", "Packets");
                    value = value / 2;
                    BCLog.Debug("Set " + key + " = " + value);
                    statusKey.SetValue(key, value);
                }
            }
            else
            {
                BCLog.Debug("Set " + key + " unchanged");
            }
        }

        public BCMonitorForm()
        {
            InitializeComponent();

            Init();
        }

        public void InitAndShow()
        {
            Init();
            Show();
        }

        /// <summary>
        /// Clearing initialized forces Init to reload labels and values for the new mode. The
        /// parameterless overload keeps whatever was loaded before.
        /// </summary>
        public void InitAndShow(String whatParam)
        {
            initialized = false;
            what = whatParam;
            Init();
            Show();
        }

        private void Init()
        {
            if (initialized)
            {
                return;
            }
            try
            {
                initialized = false;

                // The returned instance is not used. Only the call's effect matters before
                // BCContentForm.texts is read.
                BCContentForm.GetInstance();
                if ("Wifi".Equals(what))
                {
                    labelKBytesReceivedTotal.Text = BCContentForm.texts[(int)InfoText.WIFI_KBytes_RECEIVED_TOTAL];
                    labelKBytesSentTotal.Text = BCContentForm.texts[(int)InfoText.WIFI_KBytes_SENT_TOTAL];
                    labelKBytesTotal.Text = BCContentForm.texts[(int)InfoText.WIFI_KBytes_TOTAL];
                    labelConnectTimeTotal.Text = BCContentForm.texts[(int)InfoText.WIFI_TIME_TOTAL];
                }
                // Any other mode leaves the labels as the resources set them, but values are still
                // read under that prefix.
                if ("Mobile".Equals(what))
                {
                    labelKBytesReceivedTotal.Text = BCContentForm.texts[(int)InfoText.MOBILE_KBytes_RECEIVED_TOTAL];
                    labelKBytesSentTotal.Text = BCContentForm.texts[(int)InfoText.MOBILE_KBytes_SENT_TOTAL];
                    labelKBytesTotal.Text = BCContentForm.texts[(int)InfoText.MOBILE_KBytes_TOTAL];
                    labelConnectTimeTotal.Text = BCContentForm.texts[(int)InfoText.MOBILE_TIME_TOTAL];
                }

                textBoxKBytesReceivedTotal.Text = BCSettings.Int2String(Get("KBytesReceivedTotal"));
                textBoxKBytesSentTotal.Text = BCSettings.Int2String(Get("KBytesSentTotal"));
                textBoxKBytesTotal.Text = BCSettings.Int2String(Get("KBytesTotal"));
                textBoxConnectTimeTotal.Text = BCSettings.Int2String(Get("ConnectTimeTotal"));
            }
            catch (Exception exc)
            {
                BCActions.Error("Error in Init Form: " + exc.Message);
            }
            // Set even when loading failed, so AutoSave is enabled afterwards.
            initialized = true;
        }

        private void AutoSave()
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("AutoSave()");
            }
            if (!initialized)
            {
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("AutoSave cancelled, not yet initialized");
                }
                return;
            }
            try
            {
                Set("KBytesReceivedTotal", BCSettings.String2Int(textBoxKBytesReceivedTotal.Text));
                Set("KBytesSentTotal", BCSettings.String2Int(textBoxKBytesSentTotal.Text));
                Set("KBytesTotal", BCSettings.String2Int(textBoxKBytesTotal.Text));
                Set("ConnectTimeTotal", BCSettings.String2Int(textBoxConnectTimeTotal.Text));

                // Called after all four Set calls, even when none of them changed a value.
                BCActions.ActionSettingsChanged();
            }
            catch (Exception exc)
            {
                BCActions.Error("Error in AutoSave: " + exc.Message);
            }
        }

        public static BCMonitorForm GetInstance()
        {
            if (null == instance)
            {
                instance = new BCMonitorForm();
                // Clearing instance on close lets the next GetInstance build a fresh form instead
                // of returning a disposed one.
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }

            return instance;
        }

        private static void OnFormInstanceClosed(object sender, EventArgs args)
        {
            instance = null;
        }

        private void ButtonReset_Click(object sender, EventArgs e)
        {
            textBoxKBytesReceivedTotal.Text = BCSettings.Int2String(0);
            textBoxKBytesSentTotal.Text = BCSettings.Int2String(0);
            textBoxKBytesTotal.Text = BCSettings.Int2String(0);
            textBoxConnectTimeTotal.Text = BCSettings.Int2String(0);
            // The zeros are written at once, not when the user leaves the form.
            AutoSave();
        }

        private void menuItemIndex_Click(object sender, EventArgs e)
        {
            AutoSave();
            // Saves first, then passes this form's owner to the index form and hides this one.
            // Hiding keeps the instance alive for later reuse.
            BCIndexForm.GetInstance().Owner = Owner;
            BCIndexForm.GetInstance().InitAndShow();
            Hide();
        }

        private void menuItemNext_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCIndexForm.GetInstance().Owner = Owner;
            BCIndexForm.GetInstance().InitAndShow();
            Hide();
        }

        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            // Both changes are applied in one layout pass. The spacer panel takes the input
            // panel's height and is visible only while the input panel is enabled.
            SuspendLayout();
            panelSIP.Visible = inputPanel1.Enabled;
            panelSIP.Height = inputPanel1.Bounds.Height;

            ResumeLayout();
        }
    }
}
