/*
 * Static helpers shared by the forms: screen orientation, error display, exit, a registry counter
 * that announces settings changes, and a one-time install of localized resource DLLs. Localized
 * files ship beside the executable with a culture suffix; CheckLocalizationResources moves the
 * matching one into a culture subfolder and deletes all suffixed copies, so the check is true only
 * until that first run.
 */
using System;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;


namespace BattConfig
{
    // BCActions = common actions of BattConfig
    public static class BCActions
    {
        /// <summary>
        /// Opened writable once, at class load; OpenSubKey returns null if the key is absent, and
        /// SetActionSettingsKeyValue then does nothing, since the key is never created here.
        /// </summary>
        private static RegistryKey actionSettingsKey =
            Registry.CurrentUser.OpenSubKey(actionSettingsPath, true);

        private const string actionSettingsPath =
            @"Software\VelvoTec\ActionSettings";


        // IsPortrait
        public static bool IsPortrait()
        {
            // Get the current screen orientation.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;

            // Use the height and width of the screen bounds to
            // determine the screen orientation
            int height = bounds.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
            // Uses >= so a square screen counts as portrait.
            return (height >= width);
        }

        // Signal that action settings have changed via registry
        public static void ActionSettingsChanged()
        {
            if (BCLog.LogDebug) BCLog.Debug("BCActions.ActionSettingsChanged()");
            // Readers detect a change by the counter value moving, not by its value.
            SetActionSettingsKeyValue("SettingsChanged");
        }

        // Exit the BattConfig application
        public static void Exit()
        {
            if (BCLog.LogDebug) BCLog.Debug("BCActions.Exit()");
            Application.Exit();
        }

        // Error: Show error Message
        public static void Error(string msg)
        {
            if (BCLog.LogDebug) BCLog.Debug(msg);
            MessageBox.Show(msg);
        }

        private static void DoLocalizationResources(string path, string resourceName)
        {
            // Example for culture nl-NL: look for name.dll_nl-NL; if absent, use nl, then copy
            // name.dll_nl to path\nl\name.dll.
            string original = path + @"\" + resourceName;
            CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            string name = ci.Name;
            if (BCLog.LogDebug) BCLog.Debug("CurrentCulture: " + name + " " + ci.EnglishName);

            if (!File.Exists(original + "_" + name))
            {
                // Chinese falls back to the parent culture's name rather than the text before the
                // first hyphen.
                if (ci.TwoLetterISOLanguageName.Equals("zh"))
                {
                    name = ci.Parent.Name;
                }
                else
                {
                    string[] parts = name.Split(new char[] { '-' });
                    if (parts.Length > 0)
                    {
                        name = parts[0];
                    }
                }
                if (BCLog.LogDebug)
                    BCLog.Debug("Parent Culture: " + name + " (" + ci.Parent.Name + ")=" + ci.Parent.EnglishName);
            }


            if (File.Exists(original + "_" + name))
            {
                if (!Directory.Exists(path + @"\" + name))
                {
                    Directory.CreateDirectory(path + @"\" + name);
                }
                string source = original + "_" + name;
                string destination = path + @"\" + name + @"\" + resourceName;
                if (BCLog.LogDebug) BCLog.Debug("File.Copy: " + source + "-> [" + destination + "]");
                File.Copy(source, destination, true);

            }
            // Runs even when nothing was copied, removing every suffixed file including other
            // languages.
            string[] files = Directory.GetFiles(path, resourceName + "_*");
            foreach (string file in files)
            {
                if (BCLog.LogDebug) BCLog.Debug("File.Delete: " + file);
                File.Delete(file);
            }
        }

        // CheckLocalizationResources 
        public static bool CheckLocalizationResources()
        {
            bool nonEnglish = false;
            string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string nl = path + @"\BattConfig.resources.dll_nl";
            // The _nl file acts as the marker that installation has not yet run.
            if (File.Exists(nl))
            {
                nonEnglish = true;
                DoLocalizationResources(path, "BattConfig.resources.dll");
                DoLocalizationResources(path, "SmartControl.resources.dll");
            }
            return nonEnglish;
        }

        // increment settings changed counter in registry
        private static void SetActionSettingsKeyValue(string name)
        {
            if (actionSettingsKey == null) return;
            // Absent value reads as 0, so the first change stores 1.
            int val = (int) actionSettingsKey.GetValue(name, 0);
            val++;
            if (BCLog.LogDebug) BCLog.Debug("BCActions.SetActionSettingsKeyValue(" + name + ", " + val + ")");
            actionSettingsKey.SetValue(name, val);
        }
    }
}
