/*
 * Two settings screens, each kept as a single cached form that GetInstance creates on demand and
 * forgets when the form closes. The formats screen tracks an info entry (selection) and a registry
 * key slot (selection2). FillInfo loads the entry's format, multiply and divide values and the
 * slot's key text from BCSettings. AutoSave writes the edited text back before any step, pick or
 * navigation. The about screen shows the version and a debug-log checkbox, saves that flag when
 * leaving, and offers reset, import, export and web links, most of which end the program through
 * BCActions.Exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Microsoft.WindowsCE.Forms;
using Microsoft.Win32;

namespace BattConfig
{
    /// <summary>
    /// Edits per-entry display format and scale factors plus per-slot registry key text, all held
    /// in BCSettings; navigation hands this form's Owner to the next screen, shows it and hides
    /// this one.
    /// </summary>
    public class BCFormatsForm: Form, BCIForm
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItemIndex;
        private MenuItem menuItemNext;
        private SmartControl.SmartButton buttonRow1Down;
        private SmartControl.SmartButton buttonRow1Up;
        private TextBox textBoxDisplayFormat;
        private System.Windows.Forms.Label labelRegKeys;
        private System.Windows.Forms.TextBox textBoxRegKey;
        private SmartControl.SmartButton buttonRow2Down;
        private SmartControl.SmartButton buttonRow2Up;
        private System.Windows.Forms.Label labelDisplayFormat;
        private SmartControl.SmartButton smartButtonDisplayFormat;
        private System.Windows.Forms.Label labelBatteryOnPower;
        private SmartControl.SmartButton smartButtonRegKeys;
        private System.Windows.Forms.Label labelMultiply;
        private System.Windows.Forms.Label labelDivide;
        private System.Windows.Forms.TextBox textBoxMultiply;
        private System.Windows.Forms.TextBox textBoxDivide;
        #region " Fields "
        /// <summary>
        /// Cached form returned by GetInstance; OnFormInstanceClosed sets it back to null so a
        /// closed form is never handed out again.
        /// </summary>
        private static BCFormatsForm instance = null;
        /// <summary>
        /// AutoSave writes nothing while this is false, so settings cannot be written before the
        /// controls have been filled once.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Static captions for the info entries, indexed by selection; filled from
        /// BCContentForm.texts except entry 0, which takes this form's own label text.
        /// </summary>
        private static String[] texts1 = new String[BCSettings.MAX_ENUM];
        /// <summary>
        /// Static captions for the key slots, indexed by selection2; slot index i stands for key
        /// number i + 1 in BCSettings.RegKey.
        /// </summary>
        private static String[] texts2 = new String[BCSettings.MAX_REGKEYS];
        /// <summary>
        /// Picker dialog shared by PickInfo and PickInfo2; it is looked up once and then reused for
        /// the rest of the run.
        /// </summary>
        private static BCInfoSelectorForm selector = null;
        /// <summary>
        /// Both indexes are static and are reset to 0 each time a new form is constructed in
        /// FillRow.
        /// </summary>
        private static int selection = 0;
        private static int selection2 = 0;
        /// <summary>
        /// Spacer kept as tall as the soft input panel while it is enabled, see
        /// inputPanel1_EnabledChanged.
        /// </summary>
        private System.Windows.Forms.Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every control takes its position and text from the resources; all four text boxes route
        /// KeyUp to numericUpDown_KeyUp, so Enter or Tab saves them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCFormatsForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemIndex = new System.Windows.Forms.MenuItem();
            this.menuItemNext = new System.Windows.Forms.MenuItem();
            this.buttonRow1Down = new SmartControl.SmartButton();
            this.buttonRow1Up = new SmartControl.SmartButton();
            this.textBoxDisplayFormat = new System.Windows.Forms.TextBox();
            this.labelRegKeys = new System.Windows.Forms.Label();
            this.textBoxRegKey = new System.Windows.Forms.TextBox();
            this.buttonRow2Down = new SmartControl.SmartButton();
            this.buttonRow2Up = new SmartControl.SmartButton();
            this.labelDisplayFormat = new System.Windows.Forms.Label();
            this.smartButtonDisplayFormat = new SmartControl.SmartButton();
            this.labelBatteryOnPower = new System.Windows.Forms.Label();
            this.smartButtonRegKeys = new SmartControl.SmartButton();
            this.labelMultiply = new System.Windows.Forms.Label();
            this.labelDivide = new System.Windows.Forms.Label();
            this.textBoxMultiply = new System.Windows.Forms.TextBox();
            this.textBoxDivide = new System.Windows.Forms.TextBox();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemIndex);
            this.mainMenu1.MenuItems.Add(this.menuItemNext);
            // 
            // menuItemIndex
            // 
            resources.ApplyResources(this.menuItemIndex, "menuItemIndex");
            this.menuItemIndex.Click += new System.EventHandler(this.menuItemIndex_Click);
            // 
            // menuItemNext
            // 
            resources.ApplyResources(this.menuItemNext, "menuItemNext");
            this.menuItemNext.Click += new System.EventHandler(this.menuItemNext_Click);
            // 
            // buttonRow1Down
            // 
            this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
            this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
            this.buttonRow1Down.Name = "buttonRow1Down";
            this.buttonRow1Down.Click += new System.EventHandler(this.buttonRow1Down_Click);
            // 
            // buttonRow1Up
            // 
            this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
            this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
            this.buttonRow1Up.Name = "buttonRow1Up";
            this.buttonRow1Up.Click += new System.EventHandler(this.buttonRow1Up_Click);
            // 
            // textBoxDisplayFormat
            // 
            this.textBoxDisplayFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxDisplayFormat, "textBoxDisplayFormat");
            this.textBoxDisplayFormat.ForeColor = System.Drawing.Color.White;
            this.textBoxDisplayFormat.Name = "textBoxDisplayFormat";
            this.textBoxDisplayFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // labelRegKeys
            // 
            resources.ApplyResources(this.labelRegKeys, "labelRegKeys");
            this.labelRegKeys.ForeColor = System.Drawing.Color.White;
            this.labelRegKeys.Name = "labelRegKeys";
            // 
            // textBoxRegKey
            // 
            this.textBoxRegKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxRegKey, "textBoxRegKey");
            this.textBoxRegKey.ForeColor = System.Drawing.Color.White;
            this.textBoxRegKey.Name = "textBoxRegKey";
            this.textBoxRegKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // buttonRow2Down
            // 
            this.buttonRow2Down.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonRow2Down, "buttonRow2Down");
            this.buttonRow2Down.ForeColor = System.Drawing.Color.White;
            this.buttonRow2Down.Name = "buttonRow2Down";
            this.buttonRow2Down.Click += new System.EventHandler(this.buttonRow2Down_Click);
            // 
            // buttonRow2Up
            // 
            this.buttonRow2Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonRow2Up, "buttonRow2Up");
            this.buttonRow2Up.ForeColor = System.Drawing.Color.White;
            this.buttonRow2Up.Name = "buttonRow2Up";
            this.buttonRow2Up.Click += new System.EventHandler(this.buttonRow2Up_Click);
            // 
            // labelDisplayFormat
            // 
            resources.ApplyResources(this.labelDisplayFormat, "labelDisplayFormat");
            this.labelDisplayFormat.ForeColor = System.Drawing.Color.White;
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            // 
            // smartButtonDisplayFormat
            // 
            this.smartButtonDisplayFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.smartButtonDisplayFormat, "smartButtonDisplayFormat");
            this.smartButtonDisplayFormat.ForeColor = System.Drawing.Color.White;
            this.smartButtonDisplayFormat.Name = "smartButtonDisplayFormat";
            this.smartButtonDisplayFormat.Click += new System.EventHandler(this.smartButtonIndicator_Click);
            // 
            // labelBatteryOnPower
            // 
            resources.ApplyResources(this.labelBatteryOnPower, "labelBatteryOnPower");
            this.labelBatteryOnPower.ForeColor = System.Drawing.Color.White;
            this.labelBatteryOnPower.Name = "labelBatteryOnPower";
            // 
            // smartButtonRegKeys
            // 
            this.smartButtonRegKeys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.smartButtonRegKeys, "smartButtonRegKeys");
            this.smartButtonRegKeys.ForeColor = System.Drawing.Color.White;
            this.smartButtonRegKeys.Name = "smartButtonRegKeys";
            this.smartButtonRegKeys.Click += new System.EventHandler(this.smartButtonRegKeysFormats_Click);
            // 
            // labelMultiply
            // 
            resources.ApplyResources(this.labelMultiply, "labelMultiply");
            this.labelMultiply.ForeColor = System.Drawing.Color.White;
            this.labelMultiply.Name = "labelMultiply";
            // 
            // labelDivide
            // 
            resources.ApplyResources(this.labelDivide, "labelDivide");
            this.labelDivide.ForeColor = System.Drawing.Color.White;
            this.labelDivide.Name = "labelDivide";
            // 
            // textBoxMultiply
            // 
            this.textBoxMultiply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxMultiply, "textBoxMultiply");
            this.textBoxMultiply.ForeColor = System.Drawing.Color.White;
            this.textBoxMultiply.Name = "textBoxMultiply";
            this.textBoxMultiply.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // textBoxDivide
            // 
            this.textBoxDivide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxDivide, "textBoxDivide");
            this.textBoxDivide.ForeColor = System.Drawing.Color.White;
            this.textBoxDivide.Name = "textBoxDivide";
            this.textBoxDivide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // panelSIP
            // 
            resources.ApplyResources(this.panelSIP, "panelSIP");
            this.panelSIP.Name = "panelSIP";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // BCFormatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.panelSIP);
            this.Controls.Add(this.textBoxDivide);
            this.Controls.Add(this.labelDivide);
            this.Controls.Add(this.labelMultiply);
            this.Controls.Add(this.smartButtonRegKeys);
            this.Controls.Add(this.labelBatteryOnPower);
            this.Controls.Add(this.smartButtonDisplayFormat);
            this.Controls.Add(this.labelDisplayFormat);
            this.Controls.Add(this.textBoxRegKey);
            this.Controls.Add(this.buttonRow2Down);
            this.Controls.Add(this.buttonRow2Up);
            this.Controls.Add(this.labelRegKeys);
            this.Controls.Add(this.textBoxDisplayFormat);
            this.Controls.Add(this.buttonRow1Down);
            this.Controls.Add(this.buttonRow1Up);
            this.Controls.Add(this.textBoxMultiply);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCFormatsForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #region " Constructor "
        /// <summary>
        /// Order matters: FillRow reads labelBatteryOnPower.Text, so the controls must exist first,
        /// and Init calls FillInfo, which indexes the caption arrays FillRow fills.
        /// </summary>
        public BCFormatsForm()
        {
            InitializeComponent();
            FillRow();
            Init();
        }

        private void FillRow()
        {
            // The returned form is not used; this call comes before the reads of
            // BCContentForm.texts below.
            BCContentForm.GetInstance();

            // Copies the first MAX_ENUM shared captions, so BCContentForm.texts must hold at least
            // that many entries.
            for (int i = 0; i < texts1.Length; i++)
            {
                texts1[i] = BCContentForm.texts[i];
            }
            texts1[0] = labelBatteryOnPower.Text;
            selection = 0;

            // Slots map one to one onto REGKEY_1 to REGKEY_12, so MAX_REGKEYS must be at least 12.
            texts2[0] = BCContentForm.texts[(int)InfoText.REGKEY_1];
            texts2[1] = BCContentForm.texts[(int)InfoText.REGKEY_2];
            texts2[2] = BCContentForm.texts[(int)InfoText.REGKEY_3];
            texts2[3] = BCContentForm.texts[(int)InfoText.REGKEY_4];
            texts2[4] = BCContentForm.texts[(int)InfoText.REGKEY_5];
            texts2[5] = BCContentForm.texts[(int)InfoText.REGKEY_6];
            texts2[6] = BCContentForm.texts[(int)InfoText.REGKEY_7];
            texts2[7] = BCContentForm.texts[(int)InfoText.REGKEY_8];
            texts2[8] = BCContentForm.texts[(int)InfoText.REGKEY_9];
            texts2[9] = BCContentForm.texts[(int)InfoText.REGKEY_10];
            texts2[10] = BCContentForm.texts[(int)InfoText.REGKEY_11];
            texts2[11] = BCContentForm.texts[(int)InfoText.REGKEY_12];
            selection2 = 0;
        }
        #endregion

        #region " Init "
        /// <summary>
        /// Runs FillInfo once per form instance. An exception is reported through BCActions.Error,
        /// and the form still counts as initialized afterwards.
        /// </summary>
        private void Init()
        {
            // already done?
            if (initialized)
            {
                return;
            }

            // user interface
            try
            {

                initialized = false;
                FillInfo();
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in Init Form: " + ex.Message);
            }

            initialized = true;
        }
        #endregion

        #region " FillInfo "
        /// <summary>
        /// The key slot is 1-based in BCSettings, so selection2 = 0 shows RegKey(1). Multiply and
        /// divide are integers shown through Int2String.
        /// </summary>
        private void FillInfo()
        {
            smartButtonDisplayFormat.Text = texts1[selection];
            textBoxDisplayFormat.Text = BCSettings.Format(selection);
            textBoxMultiply.Text = BCSettings.Int2String(BCSettings.InfoMultiply(selection));
            textBoxDivide.Text = BCSettings.Int2String(BCSettings.InfoDivide(selection));
            smartButtonRegKeys.Text = texts2[selection2];
            textBoxRegKey.Text = BCSettings.RegKey(selection2 + 1);
        }
        #endregion

        #region " ShowForm "
        /// <summary>
        /// Init does nothing after its first run, so showing the form again keeps what the controls
        /// last held rather than reloading BCSettings.
        /// </summary>
        public void InitAndShow()
        {
            Init();
            this.Show();
        }
        #endregion

        #region " GetInstance "
        /// <summary>
        /// Hide does not raise Closed, so a form that was only hidden is returned again with its
        /// selections and text intact.
        /// </summary>
        public static BCFormatsForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCFormatsForm();
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }

        private static void OnFormInstanceClosed(object sender, EventArgs args)
        {
            instance = null;
        }
        #endregion

        #region " AutoSave "
        /// <summary>
        /// Stores the text boxes under the current selection and selection2, so callers must call
        /// it before changing either index; otherwise the edits would land on the new entry. Any
        /// exception from the conversions or the save is reported through BCActions.Error instead
        /// of propagating.
        /// </summary>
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
                // Example: with selection = 2 and selection2 = 0, format, multiply and divide go
                // to entry 2 and the key text goes to RegKey(1).
                BCSettings.Format(selection, textBoxDisplayFormat.Text);
                BCSettings.InfoMultiply(selection, BCSettings.String2Int(textBoxMultiply.Text));
                BCSettings.InfoDivide(selection, BCSettings.String2Int(textBoxDivide.Text));
                BCSettings.RegKey(selection2 + 1, textBoxRegKey.Text);
                BCSettings.AutoSave();
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in AutoSave: " + ex.Message);
            }

        }
        #endregion

        #region " menuItemIndex_Click "
        /// <summary>
        /// Saves first so edits are not lost, then passes Owner to the index form, shows it and
        /// hides this one; this instance stays cached.
        /// </summary>
        private void menuItemIndex_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCIndexForm index = BCIndexForm.GetInstance();
            index.Owner = Owner;
            index.InitAndShow();
            this.Hide();
        }
        #endregion

        #region " menuItemNext_Click "
        /// <summary>
        /// Same path as menuItemIndex_Click, moving on to the colors screen.
        /// </summary>
        private void menuItemNext_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCColorsForm colorsForm = BCColorsForm.GetInstance();
            colorsForm.Owner = Owner;
            colorsForm.InitAndShow();
            this.Hide();
        }
        #endregion

        #region " PickInfo "
        /// <summary>
        /// This form is hidden while the modal picker runs and shown again afterwards whatever the
        /// result. Only OK changes selection and reloads the controls; cancelling keeps the current
        /// entry.
        /// </summary>
        private void PickInfo()
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("PickInfo");
            }

            if (selector == null)
            {
                selector = BCInfoSelectorForm.GetInstance();
            }
            selector.SetText(texts1, selection);
            selector.Show();
            this.Hide();
            selector.ShowDialog();
            this.Show();
            if (selector.DialogResult == DialogResult.OK)
            {
                // GetIndex is used directly as an index into texts1, so it must lie between 0 and
                // MAX_ENUM - 1.
                selection = selector.GetIndex();
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("PickInfo picked: " + selection + " [" + texts1[selection] + "]");
                }
                FillInfo();
            }
            selector.Hide();
        }
        #endregion

        #region " PickInfo2 "
        /// <summary>
        /// Same flow as PickInfo, but over the key slot captions and selection2.
        /// </summary>
        private void PickInfo2()
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("PickInfo2");
            }

            if (selector == null)
            {
                selector = BCInfoSelectorForm.GetInstance();
            }
            selector.SetText(texts2, selection2);
            selector.Show();
            this.Hide();
            selector.ShowDialog();
            this.Show();
            if (selector.DialogResult == DialogResult.OK)
            {
                selection2 = selector.GetIndex();
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("PickInfo2 picked: " + selection2 + " [" + texts2[selection2] + "]");
                }
                FillInfo();
            }
            selector.Hide();
        }
        #endregion

        #region " buttonRow1Up_Click "
        /// <summary>
        /// The save happens before the increment, so edits stay with the old entry. Stepping stops
        /// at the last index, MAX_ENUM - 1, and a click at that bound saves nothing.
        /// </summary>
        private void buttonRow1Up_Click(object sender, EventArgs e)
        {
            if (selection + 1 < texts1.Length)
            {
                AutoSave();
                selection++;
                FillInfo();
            }
        }
        #endregion

        #region " buttonRow1Down_Click "
        /// <summary>
        /// Stops at 0; a click at the bound does nothing, not even a save.
        /// </summary>
        private void buttonRow1Down_Click(object sender, EventArgs e)
        {
            if (selection > 0)
            {
                AutoSave();
                selection--;
                FillInfo();
            }
        }
        #endregion

        #region " buttonRow2Up_Click "
        /// <summary>
        /// Like buttonRow1Up_Click for key slots; selection2 tops out at texts2.Length - 1.
        /// </summary>
        private void buttonRow2Up_Click(object sender, EventArgs e)
        {
            if (selection2 + 1 < texts2.Length)
            {
                AutoSave();
                selection2++;
                FillInfo();
            }
        }
        #endregion

        #region " buttonRow2Down_Click "
        /// <summary>
        /// Key slot counterpart of buttonRow1Down_Click; selection2 never goes below 0.
        /// </summary>
        private void buttonRow2Down_Click(object sender, EventArgs e)
        {
            if (selection2 > 0)
            {
                AutoSave();
                selection2--;
                FillInfo();
            }
        }
        #endregion

        #region " numericUpDown_KeyUp "
        /// <summary>
        /// Only Enter and Tab save; edits made with other keys wait for the next step, pick or
        /// navigation.
        /// </summary>
        private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                AutoSave();
            }
        }
        #endregion

        #region " smartButtonIndicator_Click "
        /// <summary>
        /// Saves before the picker opens so pending edits belong to the entry being left.
        /// </summary>
        private void smartButtonIndicator_Click(object sender, EventArgs e)
        {
            AutoSave();
            PickInfo();
        }
        #endregion

        #region " smartButtonRegKeysFormats_Click "
        private void smartButtonRegKeysFormats_Click(object sender, EventArgs e)
        {
            AutoSave();
            PickInfo2();
        }
        #endregion

        /// <summary>
        /// Layout is suspended so that showing the spacer and setting its height take effect in one
        /// pass.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            this.SuspendLayout();
            panelSIP.Visible = inputPanel1.Enabled;
            panelSIP.Height = inputPanel1.Bounds.Height;
            this.ResumeLayout();
        }
    }

    /// <summary>
    /// About screen, cached like BCFormatsForm; the debug-log flag is the only value it writes to
    /// BCSettings.
    /// </summary>
    public class BCAboutBoxForm : Form, BCIForm
    {
        /// <summary>
        /// Cleared by OnAboutBoxFormInstanceClosed when the form closes.
        /// </summary>
        private static BCAboutBoxForm instance;
        private bool initialized = false;
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private System.Windows.Forms.Label labelVelvoTec;
        private System.Windows.Forms.Label labelVersion;
        private MenuItem menuItemBack;
        private MenuItem menuItemExit;
        private SmartControl.SmartButton buttonResetSettings;
        private SmartControl.SmartButton buttonDonate;
        private CheckBox checkBoxLogDebug;
        private SmartControl.SmartButton buttonExport;
        private SmartControl.SmartButton buttonImport;
        private SmartControl.SmartButton smartButtonBattClock;
        private Label labelCredits;
        private SmartControl.SmartButton buttonHelp;

        #region " Constructor "
        public BCAboutBoxForm()
        {
            InitializeComponent();
            Init();
        }
        #endregion

        #region " Init "
        /// <summary>
        /// Loads the version text and debug checkbox once per instance; later calls return at once.
        /// </summary>
        private void Init()
        {
            // already done?
            if (initialized)
            {
                return;
            }

            // user interface
            try
            {
                initialized = false;

                labelVersion.Text = BCSettings.BattClockVersion;
                checkBoxLogDebug.Checked = BCSettings.LogDebug;
            }
            catch (Exception ex)
            {

                BCActions.Error("Error in Init Form: " + ex.Message);
            }

            initialized = true;
        }
        #endregion

        #region " InitAndShow "
        public void InitAndShow()
        {
            Init();
            Show();
        }
        #endregion

        #region " GetInstance "
        /// <summary>
        /// Lazily creates the single form and hooks Closed so a closed form is replaced on the next
        /// call.
        /// </summary>
        public static BCAboutBoxForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCAboutBoxForm();
                instance.Closed += new EventHandler(OnAboutBoxFormInstanceClosed);
            }
            return instance;
        }

        private static void OnAboutBoxFormInstanceClosed(object sender, EventArgs args)
        {
            instance = null;
        }
        #endregion

        #region " AutoSave "
        /// <summary>
        /// Only runs from Back, Exit and (through Back) Export. A checkbox change followed by
        /// reset, import, donate, help or the project link is not saved.
        /// </summary>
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
                BCSettings.LogDebug = checkBoxLogDebug.Checked;
                BCSettings.AutoSave();
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in AutoSave: " + ex.Message);
            }
        }
        #endregion

        #region " buttonResetSettings_Click "
        /// <summary>
        /// Resets the settings and ends the program; the checkbox state is not saved first.
        /// </summary>
        private void buttonResetSettings_Click(object sender, EventArgs e)
        {
            BCSettings.Reset();
            BCActions.Exit();
        }

        #endregion

        #region " buttonDonate_Click "
        /// <summary>
        /// Opens the donation page in the external browser, then ends the program.
        /// </summary>
        private void buttonDonate_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID", "");
            BCActions.Exit();
        }

        #endregion

        #region " menuItemBack_Click "
        /// <summary>
        /// Saves the debug flag, then returns to the index screen with the same Owner and hides
        /// this form.
        /// </summary>
        private void menuItemBack_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCIndexForm index = BCIndexForm.GetInstance();
            index.Owner = Owner;
            index.InitAndShow();
            this.Hide();
        }
        #endregion

        #region " menuItemExit_Click "
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCActions.Exit();
        }
        #endregion

        #region " buttonExport_Click "
        /// <summary>
        /// After exporting, reuses the Back handler, which also saves the debug flag and returns to
        /// the index screen; that handler ignores its null arguments.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            BCSettings.Export();
            menuItemBack_Click(null, null);
        }
        #endregion

        #region " buttonImport_Click "
        /// <summary>
        /// The program ends only when Import reports success; otherwise this screen stays open.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            bool imported = BCSettings.Import();
            if (imported)
            {
                BCActions.Exit();
            }
        }
        #endregion

        /// <summary>
        /// Opens the project page in the external browser, then ends the program.
        /// </summary>
        private void smartButtonBattClock_Click(object sender, EventArgs e)
        {
            Process.Start("http://project.example/BattClock.html", "");
            BCActions.Exit();
        }

        /// <summary>
        /// Opens the help page in the external browser, then ends the program.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://project.example/BSettings.html", "");
            BCActions.Exit();
        }

        #region " Windows Controls Designer "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; all text and placement come from the resources, and each button is
        /// wired to its click handler above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCAboutBoxForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemBack = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.labelVelvoTec = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.checkBoxLogDebug = new System.Windows.Forms.CheckBox();
            this.smartButtonBattClock = new SmartControl.SmartButton();
            this.buttonImport = new SmartControl.SmartButton();
            this.buttonExport = new SmartControl.SmartButton();
            this.buttonDonate = new SmartControl.SmartButton();
            this.buttonResetSettings = new SmartControl.SmartButton();
            this.labelCredits = new System.Windows.Forms.Label();
            this.buttonHelp = new SmartControl.SmartButton();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemBack);
            this.mainMenu1.MenuItems.Add(this.menuItemExit);
            // 
            // menuItemBack
            // 
            resources.ApplyResources(this.menuItemBack, "menuItemBack");
            this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
            // 
            // menuItemExit
            // 
            resources.ApplyResources(this.menuItemExit, "menuItemExit");
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // labelVelvoTec
            // 
            this.labelVelvoTec.BackColor = System.Drawing.Color.Black;
            this.labelVelvoTec.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelVelvoTec, "labelVelvoTec");
            this.labelVelvoTec.Name = "labelVelvoTec";
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.ForeColor = System.Drawing.Color.White;
            this.labelVersion.Name = "labelVersion";
            // 
            // checkBoxLogDebug
            // 
            resources.ApplyResources(this.checkBoxLogDebug, "checkBoxLogDebug");
            this.checkBoxLogDebug.ForeColor = System.Drawing.Color.White;
            this.checkBoxLogDebug.Name = "checkBoxLogDebug";
            // 
            // smartButtonBattClock
            // 
            this.smartButtonBattClock.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.smartButtonBattClock, "smartButtonBattClock");
            this.smartButtonBattClock.ForeColor = System.Drawing.Color.Blue;
            this.smartButtonBattClock.Name = "smartButtonBattClock";
            this.smartButtonBattClock.Click += new System.EventHandler(this.smartButtonBattClock_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.ForeColor = System.Drawing.Color.White;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.ForeColor = System.Drawing.Color.White;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonDonate
            // 
            this.buttonDonate.BackColor = System.Drawing.Color.Orange;
            resources.ApplyResources(this.buttonDonate, "buttonDonate");
            this.buttonDonate.ForeColor = System.Drawing.Color.Navy;
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Click += new System.EventHandler(this.buttonDonate_Click);
            // 
            // buttonResetSettings
            // 
            this.buttonResetSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonResetSettings, "buttonResetSettings");
            this.buttonResetSettings.ForeColor = System.Drawing.Color.White;
            this.buttonResetSettings.Name = "buttonResetSettings";
            this.buttonResetSettings.Click += new System.EventHandler(this.buttonResetSettings_Click);
            // 
            // labelCredits
            // 
            this.labelCredits.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelCredits, "labelCredits");
            this.labelCredits.ForeColor = System.Drawing.Color.White;
            this.labelCredits.Name = "labelCredits";
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.ForeColor = System.Drawing.Color.White;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // BCAboutBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.labelCredits);
            this.Controls.Add(this.smartButtonBattClock);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.checkBoxLogDebug);
            this.Controls.Add(this.buttonDonate);
            this.Controls.Add(this.buttonResetSettings);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelVelvoTec);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCAboutBoxForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }

}
