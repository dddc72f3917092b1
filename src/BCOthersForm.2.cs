using System;
using System.Drawing;
using System.Windows.Forms;
using SmartControl;

namespace BattConfig
{
	public class BCOthersForm : System.Windows.Forms.Form, BCIForm
	{
		#region Static members

		private static BCOthersForm instance = null;
		private static bool initialized = false;

		private static int selection = 0;

		private static readonly string[] secondsRegStrings = {
			"CircularSeconds",
			"LogToFileSeconds",
			"BatteryPollSeconds",
			"DetectBackgroundSeconds",
			"StartUpDelaySeconds",
			"CpuSeconds",
			"CpuSpeedSeconds",
			"FreeMemorySeconds",
			"RegkeyPollSeconds",
			"WifiSeconds",
			"InternetSeconds",
			"FreeDiskspaceSeconds",
			"ProcessInfoSeconds",
			"TowerInfoSeconds"
		};

		private static readonly string[] secondsStrings = new string[14];
		private static readonly int[] secondsDefaultValues = {3, 1, 120, 2, 1, 1, 3, 1, 3, 1, 3, 60, 10, 90};
		private static readonly int[] secondsValues = {3, 1, 120, 2, 1, 1, 3, 1, 3, 1, 3, 60, 10, 90};

		#endregion

		#region Standard members

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemIndex;

		private const int MAX_SECONDS = 14;
		private SmartControl.SmartButton buttonYDown;
		private SmartControl.SmartButton buttonXDown;
		private SmartControl.SmartButton buttonYUp;
		private SmartControl.SmartButton buttonXUp;
		private System.Windows.Forms.Label labelBackgroundY;
		private System.Windows.Forms.Label labelBackgroundX;
		private System.Windows.Forms.CheckBox checkBoxDetectBackground;

		private SmartControl.SmartButton buttonCircularSecondsDown;
		private SmartControl.SmartButton buttonCircularSecondsUp;
		private System.Windows.Forms.Label labelSeconds;
		private System.Windows.Forms.Label labelCircularSeconds;
		private System.Windows.Forms.Label labelBatteryPollSeconds;
		private System.Windows.Forms.TextBox numericUpDownBackgroundX;
		private System.Windows.Forms.TextBox numericUpDownBackgroundY;
		private System.Windows.Forms.TextBox numericUpDownSeconds;
		private System.Windows.Forms.Label labelWindowName;
		private System.Windows.Forms.TextBox textBoxWindowName;
		private System.Windows.Forms.Label labelLogToFileSeconds;
		private System.Windows.Forms.Panel panelSIP;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MenuItem menuItemNext;

		private SmartControl.SmartButton buttonDown;
		private SmartControl.SmartButton buttonUp;
		private System.Windows.Forms.Label labelDetectBackgroundSeconds;
		private System.Windows.Forms.Label labelStartUpDelaySeconds;
		private System.Windows.Forms.Label labelCpuSeconds;
		private System.Windows.Forms.Label labelCpuSpeedSeconds;
		private System.Windows.Forms.Label labelFreeMemorySeconds;
		private System.Windows.Forms.Label labelRegkeyPollSeconds;
		private System.Windows.Forms.Label labelWifiSeconds;
		private System.Windows.Forms.Label labelInternetSeconds;
		private System.Windows.Forms.Label labelFreeDiskspaceSeconds;
		private System.Windows.Forms.Label labelProcessInfoSeconds;
		private System.Windows.Forms.Label labelTowerInfoSeconds;
		private System.Windows.Forms.CheckBox checkBoxMonitorScreenOff;

		#endregion

		private static int GetSeconds(int index)
		{
			if (BCLog.LogDebug)
			{
				BCLog.Debug(secondsRegStrings[index] + "=" + secondsValues[index]);
			}
			return secondsValues[index];
		}

		public static int SetSeconds(int index, int value)
		{
			secondsValues[index] = BCSettings.SetRegValue(secondsRegStrings[index], value, secondsValues[index]);
			return secondsValues[index];
		}

		public BCOthersForm()
		{
			InitializeComponent();
			for (int i = 0; i < secondsDefaultValues.Length; ++i)
			{
				secondsValues[i] = BCSettings.GetRegValue(secondsRegStrings[i], secondsDefaultValues[i], true);
			}

			secondsStrings[0] = labelCircularSeconds.Text;
			secondsStrings[1] = labelLogToFileSeconds.Text;
			secondsStrings[2] = labelBatteryPollSeconds.Text;
			secondsStrings[3] = labelDetectBackgroundSeconds.Text;
			secondsStrings[4] = labelStartUpDelaySeconds.Text;
			secondsStrings[5] = labelCpuSeconds.Text;
			secondsStrings[6] = labelCpuSpeedSeconds.Text;
			secondsStrings[7] = labelFreeMemorySeconds.Text;
			secondsStrings[8] = labelRegkeyPollSeconds.Text;
			secondsStrings[9] = labelWifiSeconds.Text;
			secondsStrings[10] = labelInternetSeconds.Text;
			secondsStrings[11] = labelFreeDiskspaceSeconds.Text;
			secondsStrings[12] = labelProcessInfoSeconds.Text;
			secondsStrings[13] = labelTowerInfoSeconds.Text;

			Init();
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
				checkBoxMonitorScreenOff.Checked = BCSettings.MonitorWithScreenOff;
				checkBoxDetectBackground.Checked = BCSettings.DetectBackground;
				numericUpDownBackgroundX.Text = BCSettings.Int2String(BCSettings.DetectBackgroundX);
				numericUpDownBackgroundY.Text = BCSettings.Int2String(BCSettings.DetectBackgroundY);
				FillInfo();
				textBoxWindowName.Text = BCSettings.TaskBarWindowName;
			}
			catch (Exception e)
			{
				BCActions.Error("Error in Init Form: " + e.Message);
			}
			initialized = true;
		}

		private void FillInfo()
		{
			initialized = false;
			labelSeconds.Text = secondsStrings[selection];
			numericUpDownSeconds.Text = BCSettings.Int2String(GetSeconds(selection));
			initialized = true;
		}

		public void InitAndShow()
		{
			Init();
			Show();
		}

		public static BCOthersForm GetInstance()
		{
			if (instance == null)
			{
				instance = new BCOthersForm();
				instance.Closed += new EventHandler(OnFormInstanceClosed);
			}
			return instance;
		}

		private static void OnFormInstanceClosed(object sender, EventArgs args)
		{
			instance = null;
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
				BCSettings.MonitorWithScreenOff = checkBoxMonitorScreenOff.Checked;
				BCSettings.DetectBackground = checkBoxDetectBackground.Checked;
				BCSettings.DetectBackgroundX = BCSettings.String2Int(numericUpDownBackgroundX.Text);
				BCSettings.DetectBackgroundY = BCSettings.String2Int(numericUpDownBackgroundY.Text);
				SetSeconds(selection, BCSettings.String2Int(numericUpDownSeconds.Text));
				BCSettings.TaskBarWindowName = textBoxWindowName.Text;
				BCSettings.AutoSave();
			}
			catch (Exception e)
			{
				BCActions.Error("Error in AutoSave: " + e.Message);
			}
		}

		private void buttonYDown_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownBackgroundY.Text);
			temp--;
			numericUpDownBackgroundY.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonXDown_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownBackgroundX.Text);
			temp--;
			numericUpDownBackgroundX.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonYUp_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownBackgroundY.Text);
			temp++;
			numericUpDownBackgroundY.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonXUp_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownBackgroundX.Text);
			temp++;
			numericUpDownBackgroundX.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonSecondsUp_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownSeconds.Text);
			temp++;
			numericUpDownSeconds.Text = BCSettings.Int2String(temp);
			AutoSave();
		}

		private void buttonSecondsDown_Click(object sender, EventArgs e)
		{
			int temp = BCSettings.String2Int(numericUpDownSeconds.Text);
			if (temp > 1)
			{
				temp--;
				numericUpDownSeconds.Text = BCSettings.Int2String(temp);
				AutoSave();
			}
		}

		private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
			{
				AutoSave();
			}
		}

		private void inputPanel1_EnabledChanged(object sender, EventArgs e)
		{
			SuspendLayout();
			panelSIP.Visible = inputPanel1.Enabled;
			panelSIP.Height = inputPanel1.Bounds.Height;
			ResumeLayout();
		}

		private void menuItemIndex_Click(object sender, EventArgs e)
		{
			AutoSave();
			BCIndexForm.GetInstance().Owner = Owner;
			BCIndexForm.GetInstance().InitAndShow();
			Hide();
		}

		private void menuItemNext_Click(object sender, EventArgs e)
		{
			AutoSave();
			BCMonitorForm.GetInstance().Owner = Owner;
			BCMonitorForm.GetInstance().InitAndShow();
			Hide();
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			if (selection + 1 < secondsRegStrings.Length)
			{
				AutoSave();
				selection += 1;
				FillInfo();
			}
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			if (selection > 0)
			{
				AutoSave();
				selection -= 1;
				FillInfo();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCOthersForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemIndex = new System.Windows.Forms.MenuItem();
			this.menuItemNext = new System.Windows.Forms.MenuItem();
			this.buttonYDown = new SmartControl.SmartButton();
			this.buttonXDown = new SmartControl.SmartButton();
			this.buttonYUp = new SmartControl.SmartButton();
			this.buttonXUp = new SmartControl.SmartButton();
			this.labelBackgroundY = new System.Windows.Forms.Label();
			this.labelBackgroundX = new System.Windows.Forms.Label();
			this.checkBoxDetectBackground = new System.Windows.Forms.CheckBox();
			this.buttonCircularSecondsDown = new SmartControl.SmartButton();
			this.buttonCircularSecondsUp = new SmartControl.SmartButton();
			this.labelSeconds = new System.Windows.Forms.Label();
			this.labelCircularSeconds = new System.Windows.Forms.Label();
			this.labelBatteryPollSeconds = new System.Windows.Forms.Label();
			this.numericUpDownBackgroundX = new System.Windows.Forms.TextBox();
			this.numericUpDownBackgroundY = new System.Windows.Forms.TextBox();
			this.numericUpDownSeconds = new System.Windows.Forms.TextBox();
			this.labelWindowName = new System.Windows.Forms.Label();
			this.textBoxWindowName = new System.Windows.Forms.TextBox();
			this.labelLogToFileSeconds = new System.Windows.Forms.Label();
			this.panelSIP = new System.Windows.Forms.Panel();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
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
			// mainMenu1
			this.mainMenu1.MenuItems.Add(this.menuItemIndex);
			this.mainMenu1.MenuItems.Add(this.menuItemNext);
			// menuItemIndex
			resources.ApplyResources(this.menuItemIndex, "menuItemIndex");
			this.menuItemIndex.Click += new System.EventHandler(this.menuItemIndex_Click);
			// menuItemNext
			resources.ApplyResources(this.menuItemNext, "menuItemNext");
			this.menuItemNext.Click += new System.EventHandler(this.menuItemNext_Click);
			// buttonYDown
			this.buttonYDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonYDown, "buttonYDown");
			this.buttonYDown.ForeColor = System.Drawing.Color.White;
			this.buttonYDown.Name = "buttonYDown";
			this.buttonYDown.Click += new System.EventHandler(this.buttonYDown_Click);
			// buttonXDown
			this.buttonXDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonXDown, "buttonXDown");
			this.buttonXDown.ForeColor = System.Drawing.Color.White;
			this.buttonXDown.Name = "buttonXDown";
			this.buttonXDown.Click += new System.EventHandler(this.buttonXDown_Click);
			// buttonYUp
			this.buttonYUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonYUp, "buttonYUp");
			this.buttonYUp.ForeColor = System.Drawing.Color.White;
			this.buttonYUp.Name = "buttonYUp";
			this.buttonYUp.Click += new System.EventHandler(this.buttonYUp_Click);
			// buttonXUp
			this.buttonXUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonXUp, "buttonXUp");
			this.buttonXUp.ForeColor = System.Drawing.Color.White;
			this.buttonXUp.Name = "buttonXUp";
			this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
			// labelBackgroundY
			this.labelBackgroundY.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelBackgroundY, "labelBackgroundY");
			this.labelBackgroundY.ForeColor = System.Drawing.Color.White;
			this.labelBackgroundY.Name = "labelBackgroundY";
			// labelBackgroundX
			this.labelBackgroundX.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelBackgroundX, "labelBackgroundX");
			this.labelBackgroundX.ForeColor = System.Drawing.Color.White;
			this.labelBackgroundX.Name = "labelBackgroundX";
			// checkBoxDetectBackground
			resources.ApplyResources(this.checkBoxDetectBackground, "checkBoxDetectBackground");
			this.checkBoxDetectBackground.ForeColor = System.Drawing.Color.White;
			this.checkBoxDetectBackground.Name = "checkBoxDetectBackground";
			// buttonCircularSecondsDown
			this.buttonCircularSecondsDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonCircularSecondsDown, "buttonCircularSecondsDown");
			this.buttonCircularSecondsDown.ForeColor = System.Drawing.Color.White;
			this.buttonCircularSecondsDown.Name = "buttonCircularSecondsDown";
			this.buttonCircularSecondsDown.Click += new System.EventHandler(this.buttonSecondsDown_Click);
			// buttonCircularSecondsUp
			this.buttonCircularSecondsUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonCircularSecondsUp, "buttonCircularSecondsUp");
			this.buttonCircularSecondsUp.ForeColor = System.Drawing.Color.White;
			this.buttonCircularSecondsUp.Name = "buttonCircularSecondsUp";
			this.buttonCircularSecondsUp.Click += new System.EventHandler(this.buttonSecondsUp_Click);
			// labelSeconds
			this.labelSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelSeconds, "labelSeconds");
			this.labelSeconds.ForeColor = System.Drawing.Color.White;
			this.labelSeconds.Name = "labelSeconds";
			// labelCircularSeconds
			this.labelCircularSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelCircularSeconds, "labelCircularSeconds");
			this.labelCircularSeconds.ForeColor = System.Drawing.Color.White;
			this.labelCircularSeconds.Name = "labelCircularSeconds";
			// labelBatteryPollSeconds
			this.labelBatteryPollSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelBatteryPollSeconds, "labelBatteryPollSeconds");
			this.labelBatteryPollSeconds.ForeColor = System.Drawing.Color.White;
			this.labelBatteryPollSeconds.Name = "labelBatteryPollSeconds";
			// numericUpDownBackgroundX
			this.numericUpDownBackgroundX.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownBackgroundX, "numericUpDownBackgroundX");
			this.numericUpDownBackgroundX.ForeColor = System.Drawing.Color.White;
			this.numericUpDownBackgroundX.Name = "numericUpDownBackgroundX";
			this.numericUpDownBackgroundX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// numericUpDownBackgroundY
			this.numericUpDownBackgroundY.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownBackgroundY, "numericUpDownBackgroundY");
			this.numericUpDownBackgroundY.ForeColor = System.Drawing.Color.White;
			this.numericUpDownBackgroundY.Name = "numericUpDownBackgroundY";
			this.numericUpDownBackgroundY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// numericUpDownSeconds
			this.numericUpDownSeconds.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownSeconds, "numericUpDownSeconds");
			this.numericUpDownSeconds.ForeColor = System.Drawing.Color.White;
			this.numericUpDownSeconds.Name = "numericUpDownSeconds";
			this.numericUpDownSeconds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// labelWindowName
			this.labelWindowName.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelWindowName, "labelWindowName");
			this.labelWindowName.ForeColor = System.Drawing.Color.White;
			this.labelWindowName.Name = "labelWindowName";
			// textBoxWindowName
			this.textBoxWindowName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.textBoxWindowName, "textBoxWindowName");
			this.textBoxWindowName.ForeColor = System.Drawing.Color.White;
			this.textBoxWindowName.Name = "textBoxWindowName";
			this.textBoxWindowName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// labelLogToFileSeconds
			this.labelLogToFileSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelLogToFileSeconds, "labelLogToFileSeconds");
			this.labelLogToFileSeconds.ForeColor = System.Drawing.Color.White;
			this.labelLogToFileSeconds.Name = "labelLogToFileSeconds";
			// panelSIP
			resources.ApplyResources(this.panelSIP, "panelSIP");
			this.panelSIP.Name = "panelSIP";
			// inputPanel1
			this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
			// buttonDown
			this.buttonDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.ForeColor = System.Drawing.Color.White;
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// buttonUp
			this.buttonUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonUp, "buttonUp");
			this.buttonUp.ForeColor = System.Drawing.Color.White;
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// labelDetectBackgroundSeconds
			this.labelDetectBackgroundSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelDetectBackgroundSeconds, "labelDetectBackgroundSeconds");
			this.labelDetectBackgroundSeconds.ForeColor = System.Drawing.Color.White;
			this.labelDetectBackgroundSeconds.Name = "labelDetectBackgroundSeconds";
			// labelStartUpDelaySeconds
			this.labelStartUpDelaySeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelStartUpDelaySeconds, "labelStartUpDelaySeconds");
			this.labelStartUpDelaySeconds.ForeColor = System.Drawing.Color.White;
			this.labelStartUpDelaySeconds.Name = "labelStartUpDelaySeconds";
			// labelCpuSeconds
			this.labelCpuSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelCpuSeconds, "labelCpuSeconds");
			this.labelCpuSeconds.ForeColor = System.Drawing.Color.White;
			this.labelCpuSeconds.Name = "labelCpuSeconds";
			// labelCpuSpeedSeconds
			this.labelCpuSpeedSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelCpuSpeedSeconds, "labelCpuSpeedSeconds");
			this.labelCpuSpeedSeconds.ForeColor = System.Drawing.Color.White;
			this.labelCpuSpeedSeconds.Name = "labelCpuSpeedSeconds";
			// labelFreeMemorySeconds
			this.labelFreeMemorySeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelFreeMemorySeconds, "labelFreeMemorySeconds");
			this.labelFreeMemorySeconds.ForeColor = System.Drawing.Color.White;
			this.labelFreeMemorySeconds.Name = "labelFreeMemorySeconds";
			// labelRegkeyPollSeconds
			this.labelRegkeyPollSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelRegkeyPollSeconds, "labelRegkeyPollSeconds");
			this.labelRegkeyPollSeconds.ForeColor = System.Drawing.Color.White;
			this.labelRegkeyPollSeconds.Name = "labelRegkeyPollSeconds";
			// labelWifiSeconds
			this.labelWifiSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelWifiSeconds, "labelWifiSeconds");
			this.labelWifiSeconds.ForeColor = System.Drawing.Color.White;
			this.labelWifiSeconds.Name = "labelWifiSeconds";
			// labelInternetSeconds
			this.labelInternetSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelInternetSeconds, "labelInternetSeconds");
			this.labelInternetSeconds.ForeColor = System.Drawing.Color.White;
			this.labelInternetSeconds.Name = "labelInternetSeconds";
			// labelFreeDiskspaceSeconds
			this.labelFreeDiskspaceSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelFreeDiskspaceSeconds, "labelFreeDiskspaceSeconds");
			this.labelFreeDiskspaceSeconds.ForeColor = System.Drawing.Color.White;
			this.labelFreeDiskspaceSeconds.Name = "labelFreeDiskspaceSeconds";
			// labelProcessInfoSeconds
			this.labelProcessInfoSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelProcessInfoSeconds, "labelProcessInfoSeconds");
			this.labelProcessInfoSeconds.ForeColor = System.Drawing.Color.White;
			this.labelProcessInfoSeconds.Name = "labelProcessInfoSeconds";
			// labelTowerInfoSeconds
			this.labelTowerInfoSeconds.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelTowerInfoSeconds, "labelTowerInfoSeconds");
			this.labelTowerInfoSeconds.ForeColor = System.Drawing.Color.White;
			this.labelTowerInfoSeconds.Name = "labelTowerInfoSeconds";
			// checkBoxMonitorScreenOff
			this.checkBoxMonitorScreenOff.Checked = true;
			this.checkBoxMonitorScreenOff.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkBoxMonitorScreenOff, "checkBoxMonitorScreenOff");
			this.checkBoxMonitorScreenOff.ForeColor = System.Drawing.Color.White;
			this.checkBoxMonitorScreenOff.Name = "checkBoxMonitorScreenOff";
			// BCOthersForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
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
			this.Controls.Add(this.panelSIP);
			this.Controls.Add(this.labelLogToFileSeconds);
			this.Controls.Add(this.textBoxWindowName);
			this.Controls.Add(this.labelWindowName);
			this.Controls.Add(this.numericUpDownSeconds);
			this.Controls.Add(this.numericUpDownBackgroundY);
			this.Controls.Add(this.numericUpDownBackgroundX);
			this.Controls.Add(this.labelBatteryPollSeconds);
			this.Controls.Add(this.labelCircularSeconds);
			this.Controls.Add(this.buttonCircularSecondsDown);
			this.Controls.Add(this.buttonCircularSecondsUp);
			this.Controls.Add(this.labelSeconds);
			this.Controls.Add(this.checkBoxDetectBackground);
			this.Controls.Add(this.buttonYDown);
			this.Controls.Add(this.buttonXDown);
			this.Controls.Add(this.buttonYUp);
			this.Controls.Add(this.buttonXUp);
			this.Controls.Add(this.labelBackgroundY);
			this.Controls.Add(this.labelBackgroundX);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCOthersForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
