/*
 * Loads the battery monitor's settings from BCSettings into text boxes and checkboxes, and lets
 * the user change numbers with up/down buttons or by typing. Every change goes back through
 * AutoSave, which copies all fields into BCSettings and persists them. GetInstance keeps at most
 * one form alive at a time. The initialized flag keeps AutoSave off until the controls have
 * been filled. The two menu items save first, pass this form's Owner to the index or monitor form,
 * show that form and hide this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace BattConfig
{
    public partial class BCOthersForm : System.Windows.Forms.Form, BCIForm
    {
        // Singleton stuff
        static BCOthersForm instance;
        /// <summary>
        /// Each form has its own. Only FillInfo sets it back to false once Init
        /// has finished, while it fills the list's controls.
        /// </summary>
        bool initialized;

        private System.ComponentModel.IContainer components;

        #region Other stuff
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemIndex;
        private SmartControl.SmartButton buttonYDown;
        private SmartControl.SmartButton buttonXDown;
        private SmartControl.SmartButton buttonYUp;
        private SmartControl.SmartButton buttonXUp;
        private System.Windows.Forms.Label labelBackgroundY;
        private System.Windows.Forms.Label labelBackgroundX;
        private System.Windows.Forms.CheckBox checkBoxDetectBackground;
        private SmartControl.SmartButton buttonCircularSecondsDown;
        private SmartControl.SmartButton buttonCircularSecondsUp;
        private System.Windows.Forms.Label labelCircularSeconds;
        private System.Windows.Forms.Label labelCircularFrom;
        private System.Windows.Forms.Label labelBatteryPoll;
        private SmartControl.SmartButton buttonBatteryPollDown;
        private SmartControl.SmartButton buttonBatteryPollUp;
        private System.Windows.Forms.TextBox numericUpDownBackgroundX;
        private System.Windows.Forms.TextBox numericUpDownBackgroundY;
        private System.Windows.Forms.TextBox numericUpDownBatteryPoll;
        private System.Windows.Forms.TextBox numericUpDownCircularSeconds;
        private System.Windows.Forms.Label labelWindowName;
        private System.Windows.Forms.TextBox textBoxWindowName;

        private System.Windows.Forms.Label labelBattClockPressCommand;
        private System.Windows.Forms.TextBox textBoxBattClockPressCommand;

        private System.Windows.Forms.Label labelLogToFile;
        private System.Windows.Forms.TextBox numericUpDownLogToFileSeconds;
        private SmartControl.SmartButton buttonLogToFileDown;
        private SmartControl.SmartButton buttonLogToFileUp;
        private System.Windows.Forms.Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.MenuItem menuItemNext;

        #endregion

        /// <summary>
        /// Copies each setting into its control, turning numbers into text with Int2String. Once
        /// the flag is true, later calls (including the one from InitAndShow) return at once and
        /// leave the controls as they are.
        /// </summary>
        private void Init()
        {
            if (initialized)
                return;
            try
            {
                // Keeps AutoSave turned off while the controls are being filled.
                initialized = false;

                checkBoxMonitorScreenOff.Checked = BCSettings.MonitorWithScreenOff;
                checkBoxDetectBackground.Checked = BCSettings.DetectBackground;
                numericUpDownBackgroundX.Text = BCSettings.Int2String(BCSettings.DetectBackgroundX);
                numericUpDownBackgroundY.Text = BCSettings.Int2String(BCSettings.DetectBackgroundY);
                numericUpDownCircularSeconds.Text = BCSettings.Int2String(GetSeconds(0));
                numericUpDownBatteryPoll.Text = BCSettings.Int2String(GetSeconds(2));
                numericUpDownLogToFileSeconds.Text = BCSettings.Int2String(GetSeconds(1));
                FillInfo();
                textBoxWindowName.Text = BCSettings.TaskBarWindowName;
                textBoxBattClockPressCommand.Text = BCSettings.BattClockPressCommand(1);
            }
            catch (Exception exc)
            {
                BCActions.Error("Error in Init Form: " + exc.Message);
            }
            // Set even when loading failed, so later saves write whatever the controls hold at
            // that point, including designer defaults.
            initialized = true;
        }

        public void InitAndShow()
        {
            Init();
            // The tap command is also edited on the location page.
            textBoxBattClockPressCommand.Text = BCSettings.BattClockPressCommand(1);
            Show();
        }

        /// <summary>
        /// Created on first use. Navigation calls Hide rather than Close, so the same instance is
        /// reused when the user returns to this screen.
        /// </summary>
        public static BCOthersForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCOthersForm();
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }
        static void OnFormInstanceClosed(object sender, EventArgs args)
        {
            instance = null;
        }

        /// <summary>
        /// Writes every control back, not just the one that changed, parsing the numeric boxes with
        /// String2Int, then calls BCSettings.AutoSave to persist the values. If any step throws,
        /// the error goes to BCActions.Error and the remaining assignments are skipped.
        /// </summary>
        private void AutoSave()
        {
            if (BCLog.LogDebug)
                BCLog.Debug("AutoSave()");
            // Keeps a save that runs before Init has finished from overwriting the stored settings
            // with designer defaults.
            if (!initialized)
            {
                if (BCLog.LogDebug)
                    BCLog.Debug("AutoSave cancelled, not yet initialized");
                return;
            }
            try
            {
                BCSettings.MonitorWithScreenOff = checkBoxMonitorScreenOff.Checked;
                BCSettings.DetectBackground = checkBoxDetectBackground.Checked;
                BCSettings.DetectBackgroundX = BCSettings.String2Int(numericUpDownBackgroundX.Text);
                BCSettings.DetectBackgroundY = BCSettings.String2Int(numericUpDownBackgroundY.Text);
                SetSeconds(0, BCSettings.String2Int(numericUpDownCircularSeconds.Text));
                SetSeconds(2, BCSettings.String2Int(numericUpDownBatteryPoll.Text));
                SetSeconds(1, BCSettings.String2Int(numericUpDownLogToFileSeconds.Text));
                SetSeconds(selection, BCSettings.String2Int(numericUpDownSeconds.Text));
                BCSettings.TaskBarWindowName = textBoxWindowName.Text;
                BCSettings.BattClockPressCommand(1, textBoxBattClockPressCommand.Text);

                BCSettings.AutoSave();
            }
            catch (Exception exc)
            {
                BCActions.Error("Error in AutoSave: " + exc.Message);
            }
        }

        /// <summary>
        /// The X and Y steppers have no limit in either direction, so a Y of 0 becomes -1 and is
        /// saved as it is.
        /// </summary>
        private void buttonYDown_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBackgroundY.Text);
            number--;
            numericUpDownBackgroundY.Text = BCSettings.Int2String(number);
            AutoSave();
        }

        private void buttonXDown_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBackgroundX.Text);
            number--;
            numericUpDownBackgroundX.Text = BCSettings.Int2String(number);
            AutoSave();
        }
        private void buttonYUp_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBackgroundY.Text);
            number++;
            numericUpDownBackgroundY.Text = BCSettings.Int2String(number);
            AutoSave();
        }
        private void buttonXUp_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBackgroundX.Text);
            number++;
            numericUpDownBackgroundX.Text = BCSettings.Int2String(number);
            AutoSave();
        }

        /// <summary>
        /// The three interval Up buttons have no upper limit. Each one reads the current text, adds
        /// one and saves.
        /// </summary>
        private void buttonCircularSecondsUp_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownCircularSeconds.Text);
            number++;
            numericUpDownCircularSeconds.Text = BCSettings.Int2String(number);
            AutoSave();
        }
        private void buttonBatteryPollUp_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBatteryPoll.Text);
            number++;
            numericUpDownBatteryPoll.Text = BCSettings.Int2String(number);
            AutoSave();
        }

        private void buttonLogToFileUp_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownLogToFileSeconds.Text);
            number++;
            numericUpDownLogToFileSeconds.Text = BCSettings.Int2String(number);
            AutoSave();
        }

        /// <summary>
        /// Interval values cannot go below 1. With "2" in the box the value becomes 1 and is saved;
        /// with "1" the click changes nothing and no save is made.
        /// </summary>
        private void buttonCircularSecondsDown_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownCircularSeconds.Text);
            if (number > 1)
            {
                number--;
                numericUpDownCircularSeconds.Text = BCSettings.Int2String(number);
                AutoSave();
            }
        }
        /// <summary>
        /// Same floor of 1 as the circular seconds stepper.
        /// </summary>
        private void buttonBatteryPollDown_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownBatteryPoll.Text);
            if (number > 1)
            {
                number--;
                numericUpDownBatteryPoll.Text = BCSettings.Int2String(number);
                AutoSave();
            }
        }

        /// <summary>
        /// Same floor of 1. At the floor the text stays as it is and nothing is saved.
        /// </summary>
        private void buttonLogToFileDown_Click(object sender, System.EventArgs e)
        {
            int number = BCSettings.String2Int(numericUpDownLogToFileSeconds.Text);
            if (number > 1)
            {
                number--;
                numericUpDownLogToFileSeconds.Text = BCSettings.Int2String(number);
                AutoSave();
            }
        }

        /// <summary>
        /// Wired to the X, Y, poll, circular seconds and window name boxes. The log-to-file box and
        /// the command box are not wired, so text typed there is kept only when some other action
        /// saves, such as a stepper click or a menu item. The list's interval box is wired too.
        /// </summary>
        private void numericUpDown_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                AutoSave();
        }

        /// <summary>
        /// Wired to the list's interval box and the three dedicated interval boxes. While the list
        /// shows the circular, log-to-file or battery-poll seconds, a change in either box is copied
        /// to the other, so both show the same value and AutoSave stores what the user set last.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, System.EventArgs e)
        {
            TextBox[] boxes = { numericUpDownCircularSeconds, numericUpDownLogToFileSeconds, numericUpDownBatteryPoll };
            if (selection >= boxes.Length)
                return;
            if (sender == numericUpDownSeconds)
                boxes[selection].Text = numericUpDownSeconds.Text;
            else if (sender == boxes[selection])
                numericUpDownSeconds.Text = boxes[selection].Text;
        }

        /// <summary>
        /// Shows the spacer panel only while the soft input panel is enabled and sizes it to that
        /// panel's height. Suspend and Resume group both changes into a single layout pass.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
        {
            this.SuspendLayout();
            this.panelSIP.Visible = this.inputPanel1.Enabled;
            this.panelSIP.Height = this.inputPanel1.Bounds.Height;
            this.ResumeLayout();
        }

        /// <summary>
        /// Saves before leaving so edits typed without Return or Tab are kept. The owner is passed
        /// on so the next screen has the same Owner. Hide, rather than Close, keeps this instance
        /// registered for GetInstance.
        /// </summary>
        private void menuItemIndex_Click(object sender, System.EventArgs e)
        {
            AutoSave();
            BCIndexForm.GetInstance().Owner = this.Owner;
            BCIndexForm.GetInstance().InitAndShow();
            Hide();
        }

        /// <summary>
        /// Same save-then-switch order as the index item, but it moves on to the monitor screen.
        /// </summary>
        private void menuItemNext_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCMonitorForm.GetInstance().Owner = this.Owner;
            BCMonitorForm.GetInstance().InitAndShow();
            Hide();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container of designer components is released here. Static references such
            // as the shared instance are left untouched.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCOthersForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemIndex = new System.Windows.Forms.MenuItem();
            this.buttonYDown = new SmartControl.SmartButton();
            this.buttonXDown = new SmartControl.SmartButton();
            this.buttonYUp = new SmartControl.SmartButton();
            this.buttonXUp = new SmartControl.SmartButton();
            this.labelBackgroundY = new System.Windows.Forms.Label();
            this.labelBackgroundX = new System.Windows.Forms.Label();
            this.checkBoxDetectBackground = new System.Windows.Forms.CheckBox();
            this.buttonCircularSecondsDown = new SmartControl.SmartButton();
            this.buttonCircularSecondsUp = new SmartControl.SmartButton();
            this.labelCircularSeconds = new System.Windows.Forms.Label();
            this.labelCircularFrom = new System.Windows.Forms.Label();
            this.labelBatteryPoll = new System.Windows.Forms.Label();
            this.buttonBatteryPollDown = new SmartControl.SmartButton();
            this.buttonBatteryPollUp = new SmartControl.SmartButton();
            this.numericUpDownBackgroundX = new System.Windows.Forms.TextBox();
            this.numericUpDownBackgroundY = new System.Windows.Forms.TextBox();
            this.numericUpDownBatteryPoll = new System.Windows.Forms.TextBox();
            this.numericUpDownCircularSeconds = new System.Windows.Forms.TextBox();
            this.labelWindowName = new System.Windows.Forms.Label();
            this.textBoxWindowName = new System.Windows.Forms.TextBox();
            this.labelBattClockPressCommand = new System.Windows.Forms.Label();
            this.textBoxBattClockPressCommand = new System.Windows.Forms.TextBox();
            this.labelLogToFile = new System.Windows.Forms.Label();
            this.numericUpDownLogToFileSeconds = new System.Windows.Forms.TextBox();
            this.buttonLogToFileDown = new SmartControl.SmartButton();
            this.buttonLogToFileUp = new SmartControl.SmartButton();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.menuItemNext = new System.Windows.Forms.MenuItem();
            this.buttonSecondsDown = new SmartControl.SmartButton();
            this.buttonSecondsUp = new SmartControl.SmartButton();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.labelBatteryPollSeconds = new System.Windows.Forms.Label();
            this.numericUpDownSeconds = new System.Windows.Forms.TextBox();
            this.labelLogToFileSeconds = new System.Windows.Forms.Label();
            this.buttonDown = new SmartControl.SmartButton();
            this.buttonUp = new SmartControl.SmartButton();
            this.labelDetectBackgroundSeconds = new System.Windows.Forms.Label();
            this.labelStartUpDelaySeconds = new System.Windows.Forms.Label();
            this.labelCpuSeconds = new System.Windows.Forms.Label();
            this.labelCpuSpeedSeconds = new System.Windows.Forms.Label();
            this.labelFreeMemorySeconds = new System.Windows.Forms.Label();
            this.labelRegkeyPollSeconds = new System.Windows.Forms.Label();
            this.labelWifiSeconds = new System.Windows.Forms.Label();
            this.labelInternetSeconds = new System.Windows.Forms.Label();
            this.labelFreeDiskspaceSeconds = new System.Windows.Forms.Label();
            this.labelProcessInfoSeconds = new System.Windows.Forms.Label();
            this.labelTowerInfoSeconds = new System.Windows.Forms.Label();
            this.checkBoxMonitorScreenOff = new System.Windows.Forms.CheckBox();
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
            // buttonYDown
            // 
            this.buttonYDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonYDown, "buttonYDown");
            this.buttonYDown.ForeColor = System.Drawing.Color.White;
            this.buttonYDown.Name = "buttonYDown";
            this.buttonYDown.Click += new System.EventHandler(this.buttonYDown_Click);
            // 
            // buttonXDown
            // 
            this.buttonXDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonXDown, "buttonXDown");
            this.buttonXDown.ForeColor = System.Drawing.Color.White;
            this.buttonXDown.Name = "buttonXDown";
            this.buttonXDown.Click += new System.EventHandler(this.buttonXDown_Click);
            // 
            // buttonYUp
            // 
            this.buttonYUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonYUp, "buttonYUp");
            this.buttonYUp.ForeColor = System.Drawing.Color.White;
            this.buttonYUp.Name = "buttonYUp";
            this.buttonYUp.Click += new System.EventHandler(this.buttonYUp_Click);
            // 
            // buttonXUp
            // 
            this.buttonXUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonXUp, "buttonXUp");
            this.buttonXUp.ForeColor = System.Drawing.Color.White;
            this.buttonXUp.Name = "buttonXUp";
            this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
            // 
            // labelBackgroundY
            // 
            this.labelBackgroundY.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBackgroundY, "labelBackgroundY");
            this.labelBackgroundY.ForeColor = System.Drawing.Color.White;
            this.labelBackgroundY.Name = "labelBackgroundY";
            // 
            // labelBackgroundX
            // 
            this.labelBackgroundX.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBackgroundX, "labelBackgroundX");
            this.labelBackgroundX.ForeColor = System.Drawing.Color.White;
            this.labelBackgroundX.Name = "labelBackgroundX";
            // 
            // checkBoxDetectBackground
            // 
            resources.ApplyResources(this.checkBoxDetectBackground, "checkBoxDetectBackground");
            this.checkBoxDetectBackground.ForeColor = System.Drawing.Color.White;
            this.checkBoxDetectBackground.Name = "checkBoxDetectBackground";
            // 
            // buttonCircularSecondsDown
            // 
            this.buttonCircularSecondsDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonCircularSecondsDown, "buttonCircularSecondsDown");
            this.buttonCircularSecondsDown.ForeColor = System.Drawing.Color.White;
            this.buttonCircularSecondsDown.Name = "buttonCircularSecondsDown";
            this.buttonCircularSecondsDown.Click += new System.EventHandler(this.buttonCircularSecondsDown_Click);
            // 
            // buttonCircularSecondsUp
            // 
            this.buttonCircularSecondsUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonCircularSecondsUp, "buttonCircularSecondsUp");
            this.buttonCircularSecondsUp.ForeColor = System.Drawing.Color.White;
            this.buttonCircularSecondsUp.Name = "buttonCircularSecondsUp";
            this.buttonCircularSecondsUp.Click += new System.EventHandler(this.buttonCircularSecondsUp_Click);
            // 
            // labelCircularSeconds
            // 
            this.labelCircularSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelCircularSeconds, "labelCircularSeconds");
            this.labelCircularSeconds.ForeColor = System.Drawing.Color.White;
            this.labelCircularSeconds.Name = "labelCircularSeconds";
            // 
            // labelCircularFrom
            // 
            this.labelCircularFrom.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelCircularFrom, "labelCircularFrom");
            this.labelCircularFrom.ForeColor = System.Drawing.Color.White;
            this.labelCircularFrom.Name = "labelCircularFrom";
            // 
            // labelBatteryPoll
            // 
            this.labelBatteryPoll.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBatteryPoll, "labelBatteryPoll");
            this.labelBatteryPoll.ForeColor = System.Drawing.Color.White;
            this.labelBatteryPoll.Name = "labelBatteryPoll";
            // 
            // buttonBatteryPollDown
            // 
            this.buttonBatteryPollDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonBatteryPollDown, "buttonBatteryPollDown");
            this.buttonBatteryPollDown.ForeColor = System.Drawing.Color.White;
            this.buttonBatteryPollDown.Name = "buttonBatteryPollDown";
            this.buttonBatteryPollDown.Click += new System.EventHandler(this.buttonBatteryPollDown_Click);
            // 
            // buttonBatteryPollUp
            // 
            this.buttonBatteryPollUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonBatteryPollUp, "buttonBatteryPollUp");
            this.buttonBatteryPollUp.ForeColor = System.Drawing.Color.White;
            this.buttonBatteryPollUp.Name = "buttonBatteryPollUp";
            this.buttonBatteryPollUp.Click += new System.EventHandler(this.buttonBatteryPollUp_Click);
            // 
            // numericUpDownBackgroundX
            // 
            this.numericUpDownBackgroundX.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownBackgroundX, "numericUpDownBackgroundX");
            this.numericUpDownBackgroundX.ForeColor = System.Drawing.Color.White;
            this.numericUpDownBackgroundX.Name = "numericUpDownBackgroundX";
            this.numericUpDownBackgroundX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // numericUpDownBackgroundY
            // 
            this.numericUpDownBackgroundY.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownBackgroundY, "numericUpDownBackgroundY");
            this.numericUpDownBackgroundY.ForeColor = System.Drawing.Color.White;
            this.numericUpDownBackgroundY.Name = "numericUpDownBackgroundY";
            this.numericUpDownBackgroundY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // numericUpDownBatteryPoll
            // 
            this.numericUpDownBatteryPoll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownBatteryPoll, "numericUpDownBatteryPoll");
            this.numericUpDownBatteryPoll.ForeColor = System.Drawing.Color.White;
            this.numericUpDownBatteryPoll.Name = "numericUpDownBatteryPoll";
            this.numericUpDownBatteryPoll.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            this.numericUpDownBatteryPoll.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
            // 
            // numericUpDownCircularSeconds
            // 
            this.numericUpDownCircularSeconds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownCircularSeconds, "numericUpDownCircularSeconds");
            this.numericUpDownCircularSeconds.ForeColor = System.Drawing.Color.White;
            this.numericUpDownCircularSeconds.Name = "numericUpDownCircularSeconds";
            this.numericUpDownCircularSeconds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            this.numericUpDownCircularSeconds.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
            // 
            // labelWindowName
            // 
            this.labelWindowName.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelWindowName, "labelWindowName");
            this.labelWindowName.ForeColor = System.Drawing.Color.White;
            this.labelWindowName.Name = "labelWindowName";
            // 
            // textBoxWindowName
            // 
            this.textBoxWindowName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.textBoxWindowName, "textBoxWindowName");
            this.textBoxWindowName.ForeColor = System.Drawing.Color.White;
            this.textBoxWindowName.Name = "textBoxWindowName";
            this.textBoxWindowName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // labelBattClockPressCommand
            // 
            this.labelBattClockPressCommand.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBattClockPressCommand, "labelBattClockPressCommand");
            this.labelBattClockPressCommand.ForeColor = System.Drawing.Color.White;
            this.labelBattClockPressCommand.Name = "labelBattClockPressCommand";
            // 
            // textBoxBattClockPressCommand
            // 
            this.textBoxBattClockPressCommand.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.textBoxBattClockPressCommand, "textBoxBattClockPressCommand");
            this.textBoxBattClockPressCommand.ForeColor = System.Drawing.Color.White;
            this.textBoxBattClockPressCommand.Name = "textBoxBattClockPressCommand";
            // 
            // labelLogToFile
            // 
            this.labelLogToFile.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelLogToFile, "labelLogToFile");
            this.labelLogToFile.ForeColor = System.Drawing.Color.White;
            this.labelLogToFile.Name = "labelLogToFile";
            // 
            // numericUpDownLogToFileSeconds
            // 
            this.numericUpDownLogToFileSeconds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownLogToFileSeconds, "numericUpDownLogToFileSeconds");
            this.numericUpDownLogToFileSeconds.ForeColor = System.Drawing.Color.White;
            this.numericUpDownLogToFileSeconds.Name = "numericUpDownLogToFileSeconds";
            this.numericUpDownLogToFileSeconds.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
            // 
            // buttonLogToFileDown
            // 
            this.buttonLogToFileDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLogToFileDown, "buttonLogToFileDown");
            this.buttonLogToFileDown.ForeColor = System.Drawing.Color.White;
            this.buttonLogToFileDown.Name = "buttonLogToFileDown";
            this.buttonLogToFileDown.Click += new System.EventHandler(this.buttonLogToFileDown_Click);
            // 
            // buttonLogToFileUp
            // 
            this.buttonLogToFileUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLogToFileUp, "buttonLogToFileUp");
            this.buttonLogToFileUp.ForeColor = System.Drawing.Color.White;
            this.buttonLogToFileUp.Name = "buttonLogToFileUp";
            this.buttonLogToFileUp.Click += new System.EventHandler(this.buttonLogToFileUp_Click);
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
            // menuItemNext
            // 
            resources.ApplyResources(this.menuItemNext, "menuItemNext");
            this.menuItemNext.Click += new System.EventHandler(this.menuItemNext_Click);
            // 
            // buttonSecondsDown
            // 
            this.buttonSecondsDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonSecondsDown, "buttonSecondsDown");
            this.buttonSecondsDown.ForeColor = System.Drawing.Color.White;
            this.buttonSecondsDown.Name = "buttonSecondsDown";
            this.buttonSecondsDown.Click += new System.EventHandler(this.buttonSecondsDown_Click);
            // 
            // buttonSecondsUp
            // 
            this.buttonSecondsUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonSecondsUp, "buttonSecondsUp");
            this.buttonSecondsUp.ForeColor = System.Drawing.Color.White;
            this.buttonSecondsUp.Name = "buttonSecondsUp";
            this.buttonSecondsUp.Click += new System.EventHandler(this.buttonSecondsUp_Click);
            // 
            // labelSeconds
            // 
            this.labelSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelSeconds, "labelSeconds");
            this.labelSeconds.ForeColor = System.Drawing.Color.White;
            this.labelSeconds.Name = "labelSeconds";
            // 
            // labelBatteryPollSeconds
            // 
            this.labelBatteryPollSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelBatteryPollSeconds, "labelBatteryPollSeconds");
            this.labelBatteryPollSeconds.ForeColor = System.Drawing.Color.White;
            this.labelBatteryPollSeconds.Name = "labelBatteryPollSeconds";
            // 
            // numericUpDownSeconds
            // 
            this.numericUpDownSeconds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownSeconds, "numericUpDownSeconds");
            this.numericUpDownSeconds.ForeColor = System.Drawing.Color.White;
            this.numericUpDownSeconds.Name = "numericUpDownSeconds";
            this.numericUpDownSeconds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            this.numericUpDownSeconds.TextChanged += new System.EventHandler(this.numericUpDown_TextChanged);
            // 
            // labelLogToFileSeconds
            // 
            this.labelLogToFileSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelLogToFileSeconds, "labelLogToFileSeconds");
            this.labelLogToFileSeconds.ForeColor = System.Drawing.Color.White;
            this.labelLogToFileSeconds.Name = "labelLogToFileSeconds";
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.ForeColor = System.Drawing.Color.White;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.ForeColor = System.Drawing.Color.White;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // labelDetectBackgroundSeconds
            // 
            this.labelDetectBackgroundSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelDetectBackgroundSeconds, "labelDetectBackgroundSeconds");
            this.labelDetectBackgroundSeconds.ForeColor = System.Drawing.Color.White;
            this.labelDetectBackgroundSeconds.Name = "labelDetectBackgroundSeconds";
            // 
            // labelStartUpDelaySeconds
            // 
            this.labelStartUpDelaySeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelStartUpDelaySeconds, "labelStartUpDelaySeconds");
            this.labelStartUpDelaySeconds.ForeColor = System.Drawing.Color.White;
            this.labelStartUpDelaySeconds.Name = "labelStartUpDelaySeconds";
            // 
            // labelCpuSeconds
            // 
            this.labelCpuSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelCpuSeconds, "labelCpuSeconds");
            this.labelCpuSeconds.ForeColor = System.Drawing.Color.White;
            this.labelCpuSeconds.Name = "labelCpuSeconds";
            // 
            // labelCpuSpeedSeconds
            // 
            this.labelCpuSpeedSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelCpuSpeedSeconds, "labelCpuSpeedSeconds");
            this.labelCpuSpeedSeconds.ForeColor = System.Drawing.Color.White;
            this.labelCpuSpeedSeconds.Name = "labelCpuSpeedSeconds";
            // 
            // labelFreeMemorySeconds
            // 
            this.labelFreeMemorySeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelFreeMemorySeconds, "labelFreeMemorySeconds");
            this.labelFreeMemorySeconds.ForeColor = System.Drawing.Color.White;
            this.labelFreeMemorySeconds.Name = "labelFreeMemorySeconds";
            // 
            // labelRegkeyPollSeconds
            // 
            this.labelRegkeyPollSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelRegkeyPollSeconds, "labelRegkeyPollSeconds");
            this.labelRegkeyPollSeconds.ForeColor = System.Drawing.Color.White;
            this.labelRegkeyPollSeconds.Name = "labelRegkeyPollSeconds";
            // 
            // labelWifiSeconds
            // 
            this.labelWifiSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelWifiSeconds, "labelWifiSeconds");
            this.labelWifiSeconds.ForeColor = System.Drawing.Color.White;
            this.labelWifiSeconds.Name = "labelWifiSeconds";
            // 
            // labelInternetSeconds
            // 
            this.labelInternetSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelInternetSeconds, "labelInternetSeconds");
            this.labelInternetSeconds.ForeColor = System.Drawing.Color.White;
            this.labelInternetSeconds.Name = "labelInternetSeconds";
            // 
            // labelFreeDiskspaceSeconds
            // 
            this.labelFreeDiskspaceSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelFreeDiskspaceSeconds, "labelFreeDiskspaceSeconds");
            this.labelFreeDiskspaceSeconds.ForeColor = System.Drawing.Color.White;
            this.labelFreeDiskspaceSeconds.Name = "labelFreeDiskspaceSeconds";
            // 
            // labelProcessInfoSeconds
            // 
            this.labelProcessInfoSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelProcessInfoSeconds, "labelProcessInfoSeconds");
            this.labelProcessInfoSeconds.ForeColor = System.Drawing.Color.White;
            this.labelProcessInfoSeconds.Name = "labelProcessInfoSeconds";
            // 
            // labelTowerInfoSeconds
            // 
            this.labelTowerInfoSeconds.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelTowerInfoSeconds, "labelTowerInfoSeconds");
            this.labelTowerInfoSeconds.ForeColor = System.Drawing.Color.White;
            this.labelTowerInfoSeconds.Name = "labelTowerInfoSeconds";
            // 
            // checkBoxMonitorScreenOff
            // 
            this.checkBoxMonitorScreenOff.Checked = true;
            this.checkBoxMonitorScreenOff.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkBoxMonitorScreenOff, "checkBoxMonitorScreenOff");
            this.checkBoxMonitorScreenOff.ForeColor = System.Drawing.Color.White;
            this.checkBoxMonitorScreenOff.Name = "checkBoxMonitorScreenOff";
            // 
            // BCOthersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.panelSIP);
            this.Controls.Add(this.numericUpDownLogToFileSeconds);
            this.Controls.Add(this.buttonLogToFileDown);
            this.Controls.Add(this.buttonLogToFileUp);
            this.Controls.Add(this.labelLogToFile);
            this.Controls.Add(this.textBoxBattClockPressCommand);
            this.Controls.Add(this.labelBattClockPressCommand);
            this.Controls.Add(this.textBoxWindowName);
            this.Controls.Add(this.labelWindowName);
            this.Controls.Add(this.numericUpDownCircularSeconds);
            this.Controls.Add(this.numericUpDownBatteryPoll);
            this.Controls.Add(this.numericUpDownBackgroundY);
            this.Controls.Add(this.numericUpDownBackgroundX);
            this.Controls.Add(this.labelBatteryPoll);
            this.Controls.Add(this.buttonBatteryPollDown);
            this.Controls.Add(this.buttonBatteryPollUp);
            this.Controls.Add(this.labelCircularFrom);
            this.Controls.Add(this.buttonCircularSecondsDown);
            this.Controls.Add(this.buttonCircularSecondsUp);
            this.Controls.Add(this.labelCircularSeconds);
            this.Controls.Add(this.checkBoxDetectBackground);
            this.Controls.Add(this.buttonYDown);
            this.Controls.Add(this.buttonXDown);
            this.Controls.Add(this.buttonYUp);
            this.Controls.Add(this.buttonXUp);
            this.Controls.Add(this.labelBackgroundY);
            this.Controls.Add(this.labelBackgroundX);
            this.Controls.Add(this.checkBoxMonitorScreenOff);
            this.Controls.Add(this.labelTowerInfoSeconds);
            this.Controls.Add(this.labelProcessInfoSeconds);
            this.Controls.Add(this.labelFreeDiskspaceSeconds);
            this.Controls.Add(this.labelInternetSeconds);
            this.Controls.Add(this.labelWifiSeconds);
            this.Controls.Add(this.labelRegkeyPollSeconds);
            this.Controls.Add(this.labelFreeMemorySeconds);
            this.Controls.Add(this.labelCpuSpeedSeconds);
            this.Controls.Add(this.labelCpuSeconds);
            this.Controls.Add(this.labelStartUpDelaySeconds);
            this.Controls.Add(this.labelDetectBackgroundSeconds);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.labelLogToFileSeconds);
            this.Controls.Add(this.numericUpDownSeconds);
            this.Controls.Add(this.labelBatteryPollSeconds);
            this.Controls.Add(this.buttonSecondsDown);
            this.Controls.Add(this.buttonSecondsUp);
            this.Controls.Add(this.labelSeconds);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCOthersForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
    }
}
