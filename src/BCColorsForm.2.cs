using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using SmartControl;

using Microsoft.WindowsCE.Forms;

namespace BattConfig
{
	public class BCColorsForm : System.Windows.Forms.Form, BCIForm
	{
		private static BCColorsForm instance = null;
		
		private static bool initialized = false;

		private BCVibrateForm bcVibrate = null;

		static int selectionInfo;
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemIndex;
		private System.Windows.Forms.MenuItem menuItemNext;
		private SmartControl.SmartButton buttonBackImage;
		private SmartControl.SmartButton buttonBackground;
		private SmartControl.SmartButton buttonSameLandscape;
		private SmartControl.SmartButton smartButtonGradient;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Panel panelSIP;
		private SmartControl.SmartButton smartButtonInfoText;
		private SmartControl.SmartButton smartButtonInfoNumber;
		private SmartControl.SmartButton buttonRow1Down;
		private SmartControl.SmartButton buttonRow1Up;
		private SmartControl.SmartButton buttonHighDown;
		private SmartControl.SmartButton buttonHighUp;
		private System.Windows.Forms.TextBox numericUpDownHigh;
		private System.Windows.Forms.TextBox numericUpDownLow;
		private SmartControl.SmartButton buttonLDown;
		private SmartControl.SmartButton buttonLUp;
		private SmartControl.SmartButton buttonColourHigh;
		private SmartControl.SmartButton buttonColourMedium;
		private SmartControl.SmartButton buttonColourLow;
		private SmartControl.SmartButton smartButtonSoundLow;
		private SmartControl.SmartButton smartButtonSoundMedium;
		private SmartControl.SmartButton smartButtonSoundHigh;
		private SmartControl.SmartButton smartButtonVibrateHigh;
		private SmartControl.SmartButton smartButtonVibrateMedium;
		private SmartControl.SmartButton smartButtonVibrateLow;
		private System.Windows.Forms.Label labelSound;
		private System.Windows.Forms.Label labelVibrate;

		public BCColorsForm()
		{
			InitializeComponent();
			
			Init();
		}
		
		private void Init()
		{
			if(initialized)
			{
				FillInfo();
				return;
			}
			
			try
			{
				initialized = false;
				
				BCContentForm bcContentFrm = BCContentForm.GetInstance();
				
				selectionInfo = 1;
				FillInfo();
			}
			catch (Exception e)
			{
				BCActions.Error("Error in Init Form: "+ e.Message);
			}
			initialized = true;
		}
		
		private void FillInfo()
		{
			initialized = false;
			
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			smartButtonInfoNumber.Text = BCSettings.Int2String(selectionInfo);
			smartButtonInfoText.Text = BCContentForm.texts[battClockInfo];
			buttonBackground.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
			buttonBackground.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorMedium(1));

			smartButtonGradient.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackgroundRight);
			smartButtonGradient.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorMedium(1));
			
			smartButtonSoundHigh.ForeColor = string.IsNullOrEmpty(BCSettings.SoundHigh(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonSoundMedium.ForeColor = string.IsNullOrEmpty(BCSettings.SoundMedium(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonSoundLow.ForeColor = string.IsNullOrEmpty(BCSettings.SoundLow(battClockInfo)) ? Color.White : Color.Orange;

			smartButtonVibrateHigh.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateHigh(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonVibrateMedium.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateMedium(battClockInfo)) ? Color.White : Color.Orange;
			smartButtonVibrateLow.ForeColor = string.IsNullOrEmpty(BCSettings.VibrateLow(battClockInfo)) ? Color.White : Color.Orange;

			buttonColourHigh.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorHigh(battClockInfo));
			buttonColourMedium.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorMedium(battClockInfo));
			buttonColourLow.ForeColor = BCSettings.ColorFromArgb(BCSettings.ColorLow(battClockInfo));

			buttonColourHigh.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
			buttonColourMedium.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
			buttonColourLow.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);

			numericUpDownHigh.Text = BCSettings.Int2String(BCSettings.ColorHighValue(battClockInfo));
			numericUpDownLow.Text = BCSettings.Int2String(BCSettings.ColorLowValue(battClockInfo));
			
			initialized = true;
		}

		public void InitAndShow()
		{
			Init();
			this.Show();
		}

		public static BCColorsForm GetInstance()
		{
			if(instance == null)
			{
				instance = new BCColorsForm();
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
			if(BCLog.LogDebug) BCLog.Debug("AutoSave()");

			if(!initialized)
			{
				if(BCLog.LogDebug) BCLog.Debug("AutoSave cancelled, not yet initialized");
				return;
			}
			
			try
			{
				int battClockInfo = BCSettings.BattClockInfo(selectionInfo);

				BCSettings.ColorHighValue(battClockInfo, BCSettings.String2Int(numericUpDownHigh.Text));	
				BCSettings.ColorLowValue(battClockInfo, BCSettings.String2Int(numericUpDownLow.Text));	
				
				BCSettings.AutoSave();
				
				FillInfo();
			}
			catch (Exception e)
			{
				BCActions.Error("Error in AutoSave: "+ e.Message);
			}
		}
		
		private int PickColor(int color, int what)
		{
			if(BCLog.LogDebug) BCLog.Debug("PickColor: "+ color);

			BCPicker bcPicker = BCSettings.GetBCPicker();
			bcPicker.BehindColor = BCSettings.ColorFromArgb(color);
			
			bcPicker.SetInitialized(what);
			
			bcPicker.Show();
			this.Hide();
			bcPicker.ShowDialog();
			this.Show();
			
			if(bcPicker.DialogResult == DialogResult.OK)
			{
				color = bcPicker.BehindColor.R + 256 * bcPicker.BehindColor.G + 256 * 256 * bcPicker.BehindColor.B;
			}

			bcPicker.Hide();

			if(BCLog.LogDebug) BCLog.Debug("PickColor picked: "+ color);

			return color;
		}

		private void menuItemIndex_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			
			BCIndexForm.GetInstance().Owner = this.Owner;
			BCIndexForm.GetInstance().InitAndShow();
			
			this.Hide();
		}

		private void menuItemNext_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			
			BCLogForm.GetInstance().Owner = this.Owner;
			BCLogForm.GetInstance().InitAndShow();
			
			this.Hide();
		}

		private void buttonBackground_Click(object sender, System.EventArgs e)
		{
			BCSettings.ClockBackground = PickColor(BCSettings.ClockBackground, 1);
			BCSettings.ClockBackgroundRight = BCSettings.ClockBackground;
			
			AutoSave();
		}

		private void smartButtonGradient_Click(object sender, System.EventArgs e)
		{
			BCSettings.ClockBackgroundRight = PickColor(BCSettings.ClockBackgroundRight, 17);
			
			AutoSave();
		}

		private void buttonBackImage_Click(object sender, System.EventArgs e)
		{
			string filename = GetFilename("\\.png$|\\.jpg$|\\.bmp$|\\.jpeg|\\.gif$");

			bool isPortrait = BCActions.IsPortrait();
			
		if(isPortrait)
		{
			BCSettings.ClockBackImage = filename;
		}
		else
		{
			BCSettings.ClockBackImageLandscape = filename;
		}

		AutoSave();
		}

		private void buttonSameLandscape_Click(object sender, System.EventArgs e)
		{
			BCSettings.ClockBackImageLandscape = BCSettings.ClockBackImage;
			
			AutoSave();
		}

		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			SuspendLayout();
			panelSIP.Visible = this.inputPanel1.Enabled;
			panelSIP.Height = this.inputPanel1.Bounds.Height;
			ResumeLayout();
		}

		private void buttonRow1Up_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			
			if(selectionInfo < 12)
			{
				selectionInfo ++;
			}
			else
			{
				selectionInfo = 1;
			}
			
			FillInfo();
		}

		private void buttonRow1Down_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			
			if(selectionInfo > 1)
			{
				selectionInfo --;
			}
			else
			{
				selectionInfo = 12;
			}
			
			FillInfo();
		}

		private void buttonColourLow_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			if(battClockInfo > 0)
			{
				BCSettings.ColorLow(battClockInfo, 
					PickColor(BCSettings.ColorLow(battClockInfo), 200 + battClockInfo));

				AutoSave();
			}
		}

		private void buttonColourMedium_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			if(battClockInfo > 0)
			{
				BCSettings.ColorMedium(battClockInfo, 
					PickColor(BCSettings.ColorMedium(battClockInfo), 250 + battClockInfo));
				AutoSave();
			}
		}

		private void buttonColourHigh_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
		
			if(battClockInfo > 0)
			{
				BCSettings.ColorHigh(battClockInfo, 
					PickColor(BCSettings.ColorHigh(battClockInfo), 300 + battClockInfo));

				AutoSave();
			}
		}

		private void buttonLUp_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownLow.Text);

			val ++;

			numericUpDownLow.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void buttonLDown_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownLow.Text);

			val --;

			numericUpDownLow.Text = BCSettings.Int2String(val);

			AutoSave();
		}
		
		private void buttonHighUp_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownHigh.Text);

			val ++;

			numericUpDownHigh.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void buttonHighDown_Click(object sender, EventArgs e)
		{
			int val = BCSettings.String2Int(numericUpDownHigh.Text);

			val --;

			numericUpDownHigh.Text = BCSettings.Int2String(val);

			AutoSave();
		}

		private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) 
			{
				AutoSave();
			}
		}

		private string GetFilename(string regex)
		{
			string filename = "";
			
			try
			{
				SmartControl.OpenFileDialog openFileDialog1 = new SmartControl.OpenFileDialog();
				
				openFileDialog1.Filter = new Regex(regex, RegexOptions.IgnoreCase);
				
				DialogResult result = openFileDialog1.ShowDialog();
				
				this.Show();
				
				if(result == DialogResult.OK)
				{
					filename = openFileDialog1.FileName;
				}
				else
				{
					filename = "";
				}
			}
			catch(Exception e)
			{
				if(BCLog.LogDebug) BCLog.Debug("Error in OpenFileDialog() "+ e +", "+ e.StackTrace);
			}
			
			return filename;
		}
		
		private void smartButtonSoundLow_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundLow(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private void smartButtonSoundMedium_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundMedium(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private void smartButtonSoundHigh_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");

			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			
			if(battClockInfo > 0)
			{
				BCSettings.SoundHigh(battClockInfo, filename);
				
				AutoSave();
			}
		}

		private string VibratePattern(string pattern)
		{
			if(BCLog.LogDebug) BCLog.Debug("VibratePattern: "+ pattern);

			if(bcVibrate == null)
			{
				bcVibrate = new BCVibrateForm();
			}
			
			bcVibrate.SetInitialized(pattern);
			
			bcVibrate.Show();
			this.Hide();
			bcVibrate.ShowDialog();
			this.Show();
			
			if(bcVibrate.DialogResult == DialogResult.OK)
			{
				pattern = bcVibrate.GetPattern();
			}
			else
			{
				pattern = "";
			}

			bcVibrate.Hide();

			if(BCLog.LogDebug) BCLog.Debug("VibratePattern result: "+ pattern);

			return pattern;
		}

		private void smartButtonVibrateLow_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			string pattern = BCSettings.VibrateLow(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateLow(battClockInfo, pattern);
			
			AutoSave();
		}

		private void smartButtonVibrateMedium_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			string pattern = BCSettings.VibrateMedium(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateMedium(battClockInfo, pattern);
			
			AutoSave();
		}

		private void smartButtonVibrateHigh_Click(object sender, System.EventArgs e)
		{
			int battClockInfo = BCSettings.BattClockInfo(selectionInfo);
			string pattern = BCSettings.VibrateHigh(battClockInfo);
			pattern = VibratePattern(pattern);
			BCSettings.VibrateHigh(battClockInfo, pattern);
			
			AutoSave();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCColorsForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemIndex = new System.Windows.Forms.MenuItem();
			this.menuItemNext = new System.Windows.Forms.MenuItem();
			this.buttonBackImage = new SmartControl.SmartButton();
			this.buttonBackground = new SmartControl.SmartButton();
			this.buttonSameLandscape = new SmartControl.SmartButton();
			this.smartButtonGradient = new SmartControl.SmartButton();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.panelSIP = new System.Windows.Forms.Panel();
			this.smartButtonInfoText = new SmartControl.SmartButton();
			this.smartButtonInfoNumber = new SmartControl.SmartButton();
			this.buttonRow1Down = new SmartControl.SmartButton();
			this.buttonRow1Up = new SmartControl.SmartButton();
			this.buttonHighDown = new SmartControl.SmartButton();
			this.buttonHighUp = new SmartControl.SmartButton();
			this.numericUpDownHigh = new System.Windows.Forms.TextBox();
			this.numericUpDownLow = new System.Windows.Forms.TextBox();
			this.buttonLDown = new SmartControl.SmartButton();
			this.buttonLUp = new SmartControl.SmartButton();
			this.buttonColourHigh = new SmartControl.SmartButton();
			this.buttonColourMedium = new SmartControl.SmartButton();
			this.buttonColourLow = new SmartControl.SmartButton();
			this.smartButtonSoundLow = new SmartControl.SmartButton();
			this.smartButtonSoundMedium = new SmartControl.SmartButton();
			this.smartButtonSoundHigh = new SmartControl.SmartButton();
			this.smartButtonVibrateHigh = new SmartControl.SmartButton();
			this.smartButtonVibrateMedium = new SmartControl.SmartButton();
			this.smartButtonVibrateLow = new SmartControl.SmartButton();
			this.labelSound = new System.Windows.Forms.Label();
			this.labelVibrate = new System.Windows.Forms.Label();
			this.SuspendLayout();

			//Declare your menu
			this.mainMenu1.MenuItems.Add(this.menuItemIndex);
			this.mainMenu1.MenuItems.Add(this.menuItemNext);


			// menuItemIndex
			resources.ApplyResources(this.menuItemIndex, "menuItemIndex");
			this.menuItemIndex.Click += new System.EventHandler(this.menuItemIndex_Click);

			// menuItemNext
			resources.ApplyResources(this.menuItemNext, "menuItemNext");
			this.menuItemNext.Click += new System.EventHandler(this.menuItemNext_Click);

			// buttonBackImage
			this.buttonBackImage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonBackImage, "buttonBackImage");
			this.buttonBackImage.ForeColor = System.Drawing.Color.White;
			this.buttonBackImage.Name = "buttonBackImage";
			this.buttonBackImage.Click += new System.EventHandler(this.buttonBackImage_Click);

			// buttonBackground
			this.buttonBackground.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonBackground, "buttonBackground");
			this.buttonBackground.ForeColor = System.Drawing.Color.White;
			this.buttonBackground.Name = "buttonBackground";
			this.buttonBackground.Click += new System.EventHandler(this.buttonBackground_Click);

			// buttonSameLandscape
			this.buttonSameLandscape.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSameLandscape, "buttonSameLandscape");
			this.buttonSameLandscape.ForeColor = System.Drawing.Color.White;
			this.buttonSameLandscape.Name = "buttonSameLandscape";
			this.buttonSameLandscape.Click +=new EventHandler(buttonSameLandscape_Click);

			// smartButtonGradient
			this.smartButtonGradient.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonGradient, "smartButtonGradient");
			this.smartButtonGradient.ForeColor = System.Drawing.Color.White;
			this.smartButtonGradient.Name = "smartButtonGradient";
			this.smartButtonGradient.Click +=new EventHandler(smartButtonGradient_Click);

			//
			// inputPanel1
			//
			this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);

			// panelSIP
			resources.ApplyResources(this.panelSIP, "panelSIP");
			this.panelSIP.Name = "panelSIP";

			// smartButtonInfoText
			this.smartButtonInfoText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonInfoText, "smartButtonInfoText");
			this.smartButtonInfoText.ForeColor = System.Drawing.Color.White;
			this.smartButtonInfoText.Name = "smartButtonInfoText";

			// smartButtonInfoNumber
			this.smartButtonInfoNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonInfoNumber, "smartButtonInfoNumber");
			this.smartButtonInfoNumber.ForeColor = System.Drawing.Color.White;
			this.smartButtonInfoNumber.Name = "smartButtonInfoNumber";

			// buttonRow1Down
			this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
			this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Down.Name = "buttonRow1Down";
			this.buttonRow1Down.Click +=new EventHandler(buttonRow1Down_Click);

			// buttonRow1Up
			this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
			this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Up.Name = "buttonRow1Up";
			this.buttonRow1Up.Click +=new EventHandler(buttonRow1Up_Click);

			// buttonHighDown
			this.buttonHighDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonHighDown, "buttonHighDown");
			this.buttonHighDown.ForeColor = System.Drawing.Color.White;
			this.buttonHighDown.Name = "buttonHighDown";
			this.buttonHighDown.Click +=new EventHandler(buttonHighDown_Click);

			// buttonHighUp
			this.buttonHighUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonHighUp, "buttonHighUp");
			this.buttonHighUp.ForeColor = System.Drawing.Color.White;
			this.buttonHighUp.Name = "buttonHighUp";
			this.buttonHighUp.Click +=new EventHandler(buttonHighUp_Click);

			// numericUpDownHigh
			this.numericUpDownHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownHigh, "numericUpDownHigh");
			this.numericUpDownHigh.ForeColor = System.Drawing.Color.White;
			this.numericUpDownHigh.Name = "numericUpDownHigh";
			this.numericUpDownHigh.KeyUp += new KeyEventHandler(numericUpDown_KeyUp);

			// numericUpDownLow
			this.numericUpDownLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownLow, "numericUpDownLow");
			this.numericUpDownLow.ForeColor = System.Drawing.Color.White;
			this.numericUpDownLow.Name = "numericUpDownLow";
			this.numericUpDownLow.KeyUp += new KeyEventHandler(numericUpDown_KeyUp);

			// buttonLDown
			this.buttonLDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLDown, "buttonLDown");
			this.buttonLDown.ForeColor = System.Drawing.Color.White;
			this.buttonLDown.Name = "buttonLDown";
			this.buttonLDown.Click +=new EventHandler(buttonLDown_Click);

			// buttonLUp
			this.buttonLUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLUp, "buttonLUp");
			this.buttonLUp.ForeColor = System.Drawing.Color.White;
			this.buttonLUp.Name = "buttonLUp";
			this.buttonLUp.Click +=new EventHandler(buttonLUp_Click);

			// buttonColourHigh
			this.buttonColourHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourHigh, "buttonColourHigh");
			this.buttonColourHigh.ForeColor = System.Drawing.Color.White;
			this.buttonColourHigh.Name = "buttonColourHigh";
			this.buttonColourHigh.Click +=new EventHandler(buttonColourHigh_Click);

			// buttonColourMedium
			this.buttonColourMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourMedium, "buttonColourMedium");
			this.buttonColourMedium.ForeColor = System.Drawing.Color.White;
			this.buttonColourMedium.Name = "buttonColourMedium";
			this.buttonColourMedium.Click +=new EventHandler(buttonColourMedium_Click);

			// buttonColourLow
			this.buttonColourLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourLow, "buttonColourLow");
			this.buttonColourLow.ForeColor = System.Drawing.Color.White;
			this.buttonColourLow.Name = "buttonColourLow";
			this.buttonColourLow.Click +=new EventHandler(buttonColourLow_Click);

			// smartButtonSoundLow
			this.smartButtonSoundLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundLow, "smartButtonSoundLow");
			this.smartButtonSoundLow.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundLow.Name = "smartButtonSoundLow";
			this.smartButtonSoundLow.Click += new System.EventHandler(this.smartButtonSoundLow_Click);

			// smartButtonSoundMedium
			this.smartButtonSoundMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundMedium, "smartButtonSoundMedium");
			this.smartButtonSoundMedium.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundMedium.Name = "smartButtonSoundMedium";
			this.smartButtonSoundMedium.Click += new System.EventHandler(this.smartButtonSoundMedium_Click);

			// smartButtonSoundHigh
			this.smartButtonSoundHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundHigh, "smartButtonSoundHigh");
			this.smartButtonSoundHigh.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundHigh.Name = "smartButtonSoundHigh";
			this.smartButtonSoundHigh.Click += new System.EventHandler(this.smartButtonSoundHigh_Click);

			// smartButtonVibrateHigh
			this.smartButtonVibrateHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateHigh, "smartButtonVibrateHigh");
			this.smartButtonVibrateHigh.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateHigh.Name = "smartButtonVibrateHigh";
			this.smartButtonVibrateHigh.Click += new System.EventHandler(this.smartButtonVibrateHigh_Click);

			// smartButtonVibrateMedium
			this.smartButtonVibrateMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateMedium, "smartButtonVibrateMedium");
			this.smartButtonVibrateMedium.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateMedium.Name = "smartButtonVibrateMedium";
			this.smartButtonVibrateMedium.Click += new System.EventHandler(this.smartButtonVibrateMedium_Click);

			// smartButtonVibrateLow
			this.smartButtonVibrateLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateLow, "smartButtonVibrateLow");
			this.smartButtonVibrateLow.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateLow.Name = "smartButtonVibrateLow";
			this.smartButtonVibrateLow.Click += new System.EventHandler(this.smartButtonVibrateLow_Click);

			// labelSound
			this.labelSound.BackColor = Color.Black;
			resources.ApplyResources(this.labelSound, "labelSound");
			this.labelSound.ForeColor = Color.White;
			this.labelSound.Name = "labelSound";

			// labelVibrate
			this.labelVibrate.BackColor = Color.Black;
			resources.ApplyResources(this.labelVibrate, "labelVibrate");
			this.labelVibrate.ForeColor = Color.White;
			this.labelVibrate.Name = "labelVibrate";

			//
			// BCColorsForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
			this.Controls.Add(this.labelVibrate);
			this.Controls.Add(this.labelSound);
			this.Controls.Add(this.smartButtonVibrateHigh);
			this.Controls.Add(this.smartButtonVibrateMedium);
			this.Controls.Add(this.smartButtonVibrateLow);
			this.Controls.Add(this.smartButtonSoundHigh);
			this.Controls.Add(this.smartButtonSoundMedium);
			this.Controls.Add(this.smartButtonSoundLow);
			this.Controls.Add(this.buttonHighDown);
			this.Controls.Add(this.buttonHighUp);
			this.Controls.Add(this.numericUpDownHigh);
			this.Controls.Add(this.numericUpDownLow);
			this.Controls.Add(this.buttonLDown);
			this.Controls.Add(this.buttonLUp);
			this.Controls.Add(this.buttonColourHigh);
			this.Controls.Add(this.buttonColourMedium);
			this.Controls.Add(this.buttonColourLow);
			this.Controls.Add(this.smartButtonInfoText);
			this.Controls.Add(this.smartButtonInfoNumber);
			this.Controls.Add(this.buttonRow1Down);
			this.Controls.Add(this.buttonRow1Up);
			this.Controls.Add(this.panelSIP);
			this.Controls.Add(this.smartButtonGradient);
			this.Controls.Add(this.buttonSameLandscape);
			this.Controls.Add(this.buttonBackImage);
			this.Controls.Add(this.buttonBackground);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCColorsForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
