/*
 * Main settings menu that sends the user to one settings page at a time. Each button takes that
 * page's shared instance, gives it this form's owner, shows it and then hides this menu, so only
 * one page is visible at a time. The two soft-menu items change role. With no back form they open
 * the about box and exit the program. After InitAndShow(text, form) they return to that form and
 * open the content page instead. The menu itself is a single instance, created on demand and
 * dropped when it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BattConfig {
	public class BCIndexForm : System.Windows.Forms.Form, BCIForm
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.ComponentModel.IContainer components;
		
		public BCIndexForm()
		{
			InitializeComponent();
			Init();
		}

		public void InitAndShow() {
			Init();
			Show();
		}

		/// <summary>
		/// Relabels both menu items and records form as the target of the left item; like the
		/// labels, backForm belongs to this form, so a new index form starts without it.
		/// </summary>
		public void InitAndShow(string text, BCIForm form) {
			this.menuItemAbout.Text = text;
			this.menuItemExit.Text = "Content";
			backForm = form;
			Init();
			Show();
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
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCIndexForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.buttonFontsizes = new SmartControl.SmartButton();
			this.buttonDisplayFormats = new SmartControl.SmartButton();
			this.buttonColors = new SmartControl.SmartButton();
			this.buttonLocation = new SmartControl.SmartButton();
			this.buttonContent = new SmartControl.SmartButton();
			this.buttonOthers = new SmartControl.SmartButton();
			this.buttonLog = new SmartControl.SmartButton();
			this.ButtonStripes = new SmartControl.SmartButton();
			this.ButtonWifi = new SmartControl.SmartButton();
			this.buttonMobile = new SmartControl.SmartButton();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemAbout);
			this.mainMenu1.MenuItems.Add(this.menuItemExit);
			// 
			// menuItemAbout
			// 
			resources.ApplyResources(this.menuItemAbout, "menuItemAbout");
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// menuItemExit
			// 
			resources.ApplyResources(this.menuItemExit, "menuItemExit");
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// buttonFontsizes
			// 
			this.buttonFontsizes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonFontsizes, "buttonFontsizes");
			this.buttonFontsizes.ForeColor = System.Drawing.Color.White;
			this.buttonFontsizes.Name = "buttonFontsizes";
			this.buttonFontsizes.Click += new System.EventHandler(this.buttonFontsizes_Click);
			// 
			// buttonDisplayFormats
			// 
			this.buttonDisplayFormats.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonDisplayFormats, "buttonDisplayFormats");
			this.buttonDisplayFormats.ForeColor = System.Drawing.Color.White;
			this.buttonDisplayFormats.Name = "buttonDisplayFormats";
			this.buttonDisplayFormats.Click += new System.EventHandler(this.buttonSeparators_Click);
			// 
			// buttonColors
			// 
			this.buttonColors.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColors, "buttonColors");
			this.buttonColors.ForeColor = System.Drawing.Color.White;
			this.buttonColors.Name = "buttonColors";
			this.buttonColors.Click += new System.EventHandler(this.buttonColors_Click);
			// 
			// buttonLocation
			// 
			this.buttonLocation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLocation, "buttonLocation");
			this.buttonLocation.ForeColor = System.Drawing.Color.White;
			this.buttonLocation.Name = "buttonLocation";
			this.buttonLocation.Click += new System.EventHandler(this.buttonLocation_Click);
			// 
			// buttonContent
			// 
			this.buttonContent.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonContent, "buttonContent");
			this.buttonContent.ForeColor = System.Drawing.Color.White;
			this.buttonContent.Name = "buttonContent";
			this.buttonContent.Click += new System.EventHandler(this.buttonContent_Click);
			// 
			// buttonOthers
			// 
			this.buttonOthers.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonOthers, "buttonOthers");
			this.buttonOthers.ForeColor = System.Drawing.Color.White;
			this.buttonOthers.Name = "buttonOthers";
			this.buttonOthers.Click += new System.EventHandler(this.buttonOthers_Click);
			// 
			// buttonLog
			// 
			this.buttonLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLog, "buttonLog");
			this.buttonLog.ForeColor = System.Drawing.Color.White;
			this.buttonLog.Name = "buttonLog";
			this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
			// 
			// ButtonStripes
			// 
			this.ButtonStripes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.ButtonStripes, "ButtonStripes");
			this.ButtonStripes.ForeColor = System.Drawing.Color.White;
			this.ButtonStripes.Name = "ButtonStripes";
			this.ButtonStripes.Click += new System.EventHandler(this.ButtonStripes_Click);
			// 
			// ButtonWifi
			// 
			this.ButtonWifi.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.ButtonWifi, "ButtonWifi");
			this.ButtonWifi.ForeColor = System.Drawing.Color.White;
			this.ButtonWifi.Name = "ButtonWifi";
			this.ButtonWifi.Click += new System.EventHandler(this.ButtonWifi_Click);
			// 
			// buttonMobile
			// 
			this.buttonMobile.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonMobile, "buttonMobile");
			this.buttonMobile.ForeColor = System.Drawing.Color.White;
			this.buttonMobile.Name = "buttonMobile";
			this.buttonMobile.Click += new System.EventHandler(this.buttonMobile_Click);
			// 
			// $this
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
			this.Controls.Add(this.buttonMobile);
			this.Controls.Add(this.ButtonWifi);
			this.Controls.Add(this.ButtonStripes);
			this.Controls.Add(this.buttonLog);
			this.Controls.Add(this.buttonOthers);
			this.Controls.Add(this.buttonFontsizes);
			this.Controls.Add(this.buttonDisplayFormats);
			this.Controls.Add(this.buttonColors);
			this.Controls.Add(this.buttonLocation);
			this.Controls.Add(this.buttonContent);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCIndexForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion




		
		private void Init() {
		}

		/// <summary>
		/// Shared instance handed out by GetInstance; OnFormInstanceClosed resets it to null, so
		/// the next call builds a fresh form instead of returning a closed one.
		/// </summary>
		private static BCIndexForm instance;

		private BCIForm backForm;

		public static BCIndexForm GetInstance() {
			if (instance == null) {
				instance = new BCIndexForm();
				instance.Closed += new EventHandler(OnFormInstanceClosed);
			}
			return instance;
		}
		private static void OnFormInstanceClosed(object sender, EventArgs args)
		{
			instance = null;
		}

		private void buttonContent_Click(object sender, System.EventArgs e)
		{
			BCContentForm.GetInstance().Owner = this.Owner;
			BCContentForm.GetInstance().InitAndShow();
			Hide();
		}

		private void buttonLocation_Click(object sender, System.EventArgs e)
		{
			BCLocationForm.GetInstance().Owner = this.Owner;
			BCLocationForm.GetInstance().InitAndShow();
			Hide();
		
		}

		private void buttonFontsizes_Click(object sender, System.EventArgs e)
		{
			BCFontsizesForm.GetInstance().Owner = this.Owner;
			BCFontsizesForm.GetInstance().InitAndShow();
			Hide();
		}

		private void buttonColors_Click(object sender, System.EventArgs e)
		{
			BCColorsForm.GetInstance().Owner = this.Owner;
			BCColorsForm.GetInstance().InitAndShow();
			Hide();
		}

		/// <summary>
		/// Wired to the display formats button, so it opens the formats page despite its name.
		/// </summary>
		private void buttonSeparators_Click(object sender, System.EventArgs e)
		{
			BCFormatsForm.GetInstance().Owner = this.Owner;
			BCFormatsForm.GetInstance().InitAndShow();
			Hide();
		}

		private void buttonLog_Click(object sender, System.EventArgs e)
		{
			BCLogForm.GetInstance().Owner = this.Owner;
			BCLogForm.GetInstance().InitAndShow();
			Hide();
		}

		private void ButtonStripes_Click(object sender, System.EventArgs e)
		{
			BCStripesForm.GetInstance().Owner = this.Owner;
			BCStripesForm.GetInstance().InitAndShow();
			Hide();
		}

		private void buttonOthers_Click(object sender, System.EventArgs e)
		{
			BCOthersForm.GetInstance().Owner = this.Owner;
			BCOthersForm.GetInstance().InitAndShow();
			Hide();
		}

		/// <summary>
		/// Wi-Fi and mobile share one monitor page; the string passed is the only difference
		/// between the two buttons.
		/// </summary>
		private void ButtonWifi_Click(object sender, System.EventArgs e)
		{
			BCMonitorForm.GetInstance().Owner = this.Owner;
			BCMonitorForm.GetInstance().InitAndShow("Wifi");
			Hide();
		}

		private void buttonMobile_Click(object sender, System.EventArgs e)
		{
			BCMonitorForm.GetInstance().Owner = this.Owner;
			BCMonitorForm.GetInstance().InitAndShow("Mobile");
			Hide();
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			BCAboutBoxForm.GetInstance().Owner = this.Owner;
			// Without a back form this item opens the about box; otherwise it returns to the form
			// given to InitAndShow, and the about box only receives an owner.
			if (backForm == null) {
				BCAboutBoxForm.GetInstance().InitAndShow();
			} else {
				backForm.InitAndShow();
			}
			Hide();
		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			// With no back form the right item exits the program; once a back form is set, the
			// item reads Content and opens the content page instead.
			if (backForm == null) {
				BCActions.Exit();
			} else {
				BCContentForm.GetInstance().Owner = this.Owner;
				BCContentForm.GetInstance().InitAndShow();
				Hide();
			}
		}

		private SmartControl.SmartButton buttonContent;
		private SmartControl.SmartButton buttonLocation;
		private SmartControl.SmartButton buttonFontsizes;
		private SmartControl.SmartButton buttonDisplayFormats;
		private SmartControl.SmartButton buttonColors;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItemExit;
		private SmartControl.SmartButton buttonOthers;
		private SmartControl.SmartButton buttonLog;
		private SmartControl.SmartButton ButtonStripes;
		private SmartControl.SmartButton ButtonWifi;
		private SmartControl.SmartButton buttonMobile;

	}
}
