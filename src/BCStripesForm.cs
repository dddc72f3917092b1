/*
 * A Windows CE screen for editing per-stripe display settings stored in BCSettings. For each
 * stripe it edits the information shown, two corner coordinates, max/medium/low thresholds, four
 * colours, three sound files, three vibrate patterns, a window name, and solid-line and gradient
 * flags. A single instance is reached through GetInstance. FillInfo copies the current stripe's
 * stored values into the controls, and AutoSave writes control values back, persists them and
 * refills. The initialized flag stops control events raised during filling from saving partial
 * data. Stripes are stored 1-based, so every settings call adds one to the 0-based
 * selectionStripe.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SmartControl;
using Microsoft.WindowsCE.Forms;

namespace BattConfig
{
	public class BCStripesForm : Form, BCIForm
	{
		/// <summary>
		/// Shared form instance created by GetInstance and set back to null when the form closes.
		/// </summary>
		private static BCStripesForm instance = null;
		/// <summary>
		/// False while controls are being filled; AutoSave returns without saving while it is
		/// false.
		/// </summary>
		private bool initialized = false;

		/// <summary>
		/// Display names of the stripes, copied from label1 to label6 in Init; its length bounds
		/// how far buttonRow1Up can move.
		/// </summary>
		private static string[] stripeNumberTexts = new string[BCSettings.MAX_STRIPES];
		/// <summary>
		/// Reduced list of information names copied from BCContentForm.texts in Init; slots past
		/// the copied entries stay null.
		/// </summary>
		private static string[] texts = new string[70];

		private static BCInfoSelectorForm selector = null;

		/// <summary>
		/// Zero-based index of the stripe being edited; settings calls use selectionStripe + 1.
		/// </summary>
		private static int selectionStripe = 0;
		/// <summary>
		/// Index into the full BCContentForm.texts list, the value BCSettings.StripeInfo stores for
		/// a stripe.
		/// </summary>
		private static int selection = 0;
		/// <summary>
		/// Index of the same entry in the reduced texts list, which the selector dialog works with.
		/// </summary>
		private static int selection2Index = 0;
		/// <summary>
		/// One of the content indices that Init leaves out of the reduced list.
		/// </summary>
		private const int SKIPPED = 11;

		private System.ComponentModel.IContainer components = null;
		private MainMenu mainMenu1;
		private MenuItem menuItemIndex;
		private MenuItem menuItemNext;
		private SmartButton buttonRow1Down;
		private SmartButton buttonRow1Up;
		private System.Windows.Forms.TextBox numericUpDownStripeY2;
		private System.Windows.Forms.TextBox numericUpDownStripeX2;
		private System.Windows.Forms.TextBox numericUpDownStripeY;
		private System.Windows.Forms.TextBox numericUpDownStripeX;
		private SmartButton buttonY2Down;
		private SmartButton buttonX2Down;
		private SmartButton buttonYDown;
		private SmartButton buttonXDown;
		private SmartButton buttonY2Up;
		private SmartButton buttonX2Up;
		private SmartButton buttonYUp;
		private SmartButton buttonXUp;
		private System.Windows.Forms.Label labelClockY2;
		private System.Windows.Forms.Label labelClockX2;
		private System.Windows.Forms.Label labelClockY;
		private System.Windows.Forms.Label labelClockX;
		private System.Windows.Forms.TextBox textBoxWindowName;
		private System.Windows.Forms.Label labelWindowName;
		private SmartButton buttonColourHigh;
		private SmartButton buttonColourMedium;
		private SmartButton buttonColourLow;
		private System.Windows.Forms.TextBox numericUpDownMedium;
		private System.Windows.Forms.TextBox numericUpDownLow;
		private SmartButton buttonMDown;
		private SmartButton buttonMUp;
		private SmartButton buttonLDown;
		private SmartButton buttonLUp;
		private SmartButton buttonBackground;
		private System.Windows.Forms.CheckBox checkBoxSolidLine;
		private System.Windows.Forms.TextBox numericUpDownMax;
		private SmartButton buttonMaxUp;
		private SmartButton buttonMaxDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private SmartButton smartButtonStripe;
		private SmartButton smartButtonInfo;
		private CheckBox checkBoxGradient;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Panel panelSIP;
		private Label labelVibrate;
		private Label labelSound;
		private SmartButton smartButtonVibrateHigh;
		private SmartButton smartButtonVibrateMedium;
		private SmartButton smartButtonVibrateLow;
		private SmartButton smartButtonSoundHigh;
		private SmartButton smartButtonSoundMedium;
		private SmartButton smartButtonSoundLow;
		private BCVibrateForm bcVibrate;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCStripesForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemIndex = new System.Windows.Forms.MenuItem();
			this.menuItemNext = new System.Windows.Forms.MenuItem();
			this.buttonRow1Down = new SmartControl.SmartButton();
			this.buttonRow1Up = new SmartControl.SmartButton();
			this.numericUpDownStripeY2 = new System.Windows.Forms.TextBox();
			this.numericUpDownStripeX2 = new System.Windows.Forms.TextBox();
			this.numericUpDownStripeY = new System.Windows.Forms.TextBox();
			this.numericUpDownStripeX = new System.Windows.Forms.TextBox();
			this.buttonY2Down = new SmartControl.SmartButton();
			this.buttonX2Down = new SmartControl.SmartButton();
			this.buttonYDown = new SmartControl.SmartButton();
			this.buttonXDown = new SmartControl.SmartButton();
			this.buttonY2Up = new SmartControl.SmartButton();
			this.buttonX2Up = new SmartControl.SmartButton();
			this.buttonYUp = new SmartControl.SmartButton();
			this.buttonXUp = new SmartControl.SmartButton();
			this.labelClockY2 = new System.Windows.Forms.Label();
			this.labelClockX2 = new System.Windows.Forms.Label();
			this.labelClockY = new System.Windows.Forms.Label();
			this.labelClockX = new System.Windows.Forms.Label();
			this.textBoxWindowName = new System.Windows.Forms.TextBox();
			this.labelWindowName = new System.Windows.Forms.Label();
			this.buttonColourHigh = new SmartControl.SmartButton();
			this.buttonColourMedium = new SmartControl.SmartButton();
			this.buttonColourLow = new SmartControl.SmartButton();
			this.numericUpDownMedium = new System.Windows.Forms.TextBox();
			this.numericUpDownLow = new System.Windows.Forms.TextBox();
			this.buttonMDown = new SmartControl.SmartButton();
			this.buttonMUp = new SmartControl.SmartButton();
			this.buttonLDown = new SmartControl.SmartButton();
			this.buttonLUp = new SmartControl.SmartButton();
			this.buttonBackground = new SmartControl.SmartButton();
			this.checkBoxSolidLine = new System.Windows.Forms.CheckBox();
			this.numericUpDownMax = new System.Windows.Forms.TextBox();
			this.buttonMaxUp = new SmartControl.SmartButton();
			this.buttonMaxDown = new SmartControl.SmartButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.smartButtonStripe = new SmartControl.SmartButton();
			this.smartButtonInfo = new SmartControl.SmartButton();
			this.checkBoxGradient = new System.Windows.Forms.CheckBox();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.panelSIP = new System.Windows.Forms.Panel();
			this.labelVibrate = new System.Windows.Forms.Label();
			this.labelSound = new System.Windows.Forms.Label();
			this.smartButtonVibrateHigh = new SmartControl.SmartButton();
			this.smartButtonVibrateMedium = new SmartControl.SmartButton();
			this.smartButtonVibrateLow = new SmartControl.SmartButton();
			this.smartButtonSoundHigh = new SmartControl.SmartButton();
			this.smartButtonSoundMedium = new SmartControl.SmartButton();
			this.smartButtonSoundLow = new SmartControl.SmartButton();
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
			this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
			this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Down.Name = "buttonRow1Down";
			this.buttonRow1Down.Click += new System.EventHandler(this.buttonRow1Down_Click);
			// 
			// buttonRow1Up
			// 
			this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
			this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Up.Name = "buttonRow1Up";
			this.buttonRow1Up.Click += new System.EventHandler(this.buttonRow1Up_Click);
			// 
			// numericUpDownStripeY2
			// 
			this.numericUpDownStripeY2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownStripeY2, "numericUpDownStripeY2");
			this.numericUpDownStripeY2.ForeColor = System.Drawing.Color.White;
			this.numericUpDownStripeY2.Name = "numericUpDownStripeY2";
			this.numericUpDownStripeY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownStripeX2
			// 
			this.numericUpDownStripeX2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownStripeX2, "numericUpDownStripeX2");
			this.numericUpDownStripeX2.ForeColor = System.Drawing.Color.White;
			this.numericUpDownStripeX2.Name = "numericUpDownStripeX2";
			this.numericUpDownStripeX2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownStripeY
			// 
			this.numericUpDownStripeY.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownStripeY, "numericUpDownStripeY");
			this.numericUpDownStripeY.ForeColor = System.Drawing.Color.White;
			this.numericUpDownStripeY.Name = "numericUpDownStripeY";
			this.numericUpDownStripeY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownStripeX
			// 
			this.numericUpDownStripeX.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownStripeX, "numericUpDownStripeX");
			this.numericUpDownStripeX.ForeColor = System.Drawing.Color.White;
			this.numericUpDownStripeX.Name = "numericUpDownStripeX";
			this.numericUpDownStripeX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// buttonY2Down
			// 
			this.buttonY2Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonY2Down, "buttonY2Down");
			this.buttonY2Down.ForeColor = System.Drawing.Color.White;
			this.buttonY2Down.Name = "buttonY2Down";
			this.buttonY2Down.Click += new System.EventHandler(this.buttonY2Down_Click);
			// 
			// buttonX2Down
			// 
			this.buttonX2Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonX2Down, "buttonX2Down");
			this.buttonX2Down.ForeColor = System.Drawing.Color.White;
			this.buttonX2Down.Name = "buttonX2Down";
			this.buttonX2Down.Click += new System.EventHandler(this.buttonX2Down_Click);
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
			// buttonY2Up
			// 
			this.buttonY2Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonY2Up, "buttonY2Up");
			this.buttonY2Up.ForeColor = System.Drawing.Color.White;
			this.buttonY2Up.Name = "buttonY2Up";
			this.buttonY2Up.Click += new System.EventHandler(this.buttonY2Up_Click);
			// 
			// buttonX2Up
			// 
			this.buttonX2Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonX2Up, "buttonX2Up");
			this.buttonX2Up.ForeColor = System.Drawing.Color.White;
			this.buttonX2Up.Name = "buttonX2Up";
			this.buttonX2Up.Click += new System.EventHandler(this.buttonX2Up_Click);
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
			// labelClockY2
			// 
			this.labelClockY2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockY2, "labelClockY2");
			this.labelClockY2.ForeColor = System.Drawing.Color.White;
			this.labelClockY2.Name = "labelClockY2";
			// 
			// labelClockX2
			// 
			this.labelClockX2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockX2, "labelClockX2");
			this.labelClockX2.ForeColor = System.Drawing.Color.White;
			this.labelClockX2.Name = "labelClockX2";
			// 
			// labelClockY
			// 
			this.labelClockY.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockY, "labelClockY");
			this.labelClockY.ForeColor = System.Drawing.Color.White;
			this.labelClockY.Name = "labelClockY";
			// 
			// labelClockX
			// 
			this.labelClockX.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockX, "labelClockX");
			this.labelClockX.ForeColor = System.Drawing.Color.White;
			this.labelClockX.Name = "labelClockX";
			// 
			// textBoxWindowName
			// 
			this.textBoxWindowName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.textBoxWindowName, "textBoxWindowName");
			this.textBoxWindowName.ForeColor = System.Drawing.Color.White;
			this.textBoxWindowName.Name = "textBoxWindowName";
			// 
			// labelWindowName
			// 
			this.labelWindowName.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelWindowName, "labelWindowName");
			this.labelWindowName.ForeColor = System.Drawing.Color.White;
			this.labelWindowName.Name = "labelWindowName";
			// 
			// buttonColourHigh
			// 
			this.buttonColourHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourHigh, "buttonColourHigh");
			this.buttonColourHigh.ForeColor = System.Drawing.Color.White;
			this.buttonColourHigh.Name = "buttonColourHigh";
			this.buttonColourHigh.Click += new System.EventHandler(this.buttonColourHigh_Click);
			// 
			// buttonColourMedium
			// 
			this.buttonColourMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourMedium, "buttonColourMedium");
			this.buttonColourMedium.ForeColor = System.Drawing.Color.White;
			this.buttonColourMedium.Name = "buttonColourMedium";
			this.buttonColourMedium.Click += new System.EventHandler(this.buttonColourMedium_Click);
			// 
			// buttonColourLow
			// 
			this.buttonColourLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonColourLow, "buttonColourLow");
			this.buttonColourLow.ForeColor = System.Drawing.Color.White;
			this.buttonColourLow.Name = "buttonColourLow";
			this.buttonColourLow.Click += new System.EventHandler(this.buttonColourLow_Click);
			// 
			// numericUpDownMedium
			// 
			this.numericUpDownMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownMedium, "numericUpDownMedium");
			this.numericUpDownMedium.ForeColor = System.Drawing.Color.White;
			this.numericUpDownMedium.Name = "numericUpDownMedium";
			this.numericUpDownMedium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownLow
			// 
			this.numericUpDownLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownLow, "numericUpDownLow");
			this.numericUpDownLow.ForeColor = System.Drawing.Color.White;
			this.numericUpDownLow.Name = "numericUpDownLow";
			this.numericUpDownLow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// buttonMDown
			// 
			this.buttonMDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonMDown, "buttonMDown");
			this.buttonMDown.ForeColor = System.Drawing.Color.White;
			this.buttonMDown.Name = "buttonMDown";
			this.buttonMDown.Click += new System.EventHandler(this.buttonMDown_Click);
			// 
			// buttonMUp
			// 
			this.buttonMUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonMUp, "buttonMUp");
			this.buttonMUp.ForeColor = System.Drawing.Color.White;
			this.buttonMUp.Name = "buttonMUp";
			this.buttonMUp.Click += new System.EventHandler(this.buttonMUp_Click);
			// 
			// buttonLDown
			// 
			this.buttonLDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLDown, "buttonLDown");
			this.buttonLDown.ForeColor = System.Drawing.Color.White;
			this.buttonLDown.Name = "buttonLDown";
			this.buttonLDown.Click += new System.EventHandler(this.buttonLDown_Click);
			// 
			// buttonLUp
			// 
			this.buttonLUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonLUp, "buttonLUp");
			this.buttonLUp.ForeColor = System.Drawing.Color.White;
			this.buttonLUp.Name = "buttonLUp";
			this.buttonLUp.Click += new System.EventHandler(this.buttonLUp_Click);
			// 
			// buttonBackground
			// 
			this.buttonBackground.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonBackground, "buttonBackground");
			this.buttonBackground.ForeColor = System.Drawing.Color.White;
			this.buttonBackground.Name = "buttonBackground";
			this.buttonBackground.Click += new System.EventHandler(this.buttonBackground_Click);
			// 
			// checkBoxSolidLine
			// 
			resources.ApplyResources(this.checkBoxSolidLine, "checkBoxSolidLine");
			this.checkBoxSolidLine.ForeColor = System.Drawing.Color.White;
			this.checkBoxSolidLine.Name = "checkBoxSolidLine";
			this.checkBoxSolidLine.CheckStateChanged += new System.EventHandler(this.checkBoxSolidLine_CheckStateChanged);
			// 
			// numericUpDownMax
			// 
			this.numericUpDownMax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownMax, "numericUpDownMax");
			this.numericUpDownMax.ForeColor = System.Drawing.Color.White;
			this.numericUpDownMax.Name = "numericUpDownMax";
			this.numericUpDownMax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// buttonMaxUp
			// 
			this.buttonMaxUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonMaxUp, "buttonMaxUp");
			this.buttonMaxUp.ForeColor = System.Drawing.Color.White;
			this.buttonMaxUp.Name = "buttonMaxUp";
			this.buttonMaxUp.Click += new System.EventHandler(this.buttonMaxUp_Click);
			// 
			// buttonMaxDown
			// 
			this.buttonMaxDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonMaxDown, "buttonMaxDown");
			this.buttonMaxDown.ForeColor = System.Drawing.Color.White;
			this.buttonMaxDown.Name = "buttonMaxDown";
			this.buttonMaxDown.Click += new System.EventHandler(this.buttonMaxDown_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Name = "label6";
			// 
			// smartButtonStripe
			// 
			this.smartButtonStripe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonStripe, "smartButtonStripe");
			this.smartButtonStripe.ForeColor = System.Drawing.Color.White;
			this.smartButtonStripe.Name = "smartButtonStripe";
			this.smartButtonStripe.Click += new System.EventHandler(this.smartButtonStripe_Click);
			// 
			// smartButtonInfo
			// 
			this.smartButtonInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonInfo, "smartButtonInfo");
			this.smartButtonInfo.ForeColor = System.Drawing.Color.White;
			this.smartButtonInfo.Name = "smartButtonInfo";
			this.smartButtonInfo.Click += new System.EventHandler(this.smartButtonInfo_Click);
			// 
			// checkBoxGradient
			// 
			resources.ApplyResources(this.checkBoxGradient, "checkBoxGradient");
			this.checkBoxGradient.ForeColor = System.Drawing.Color.White;
			this.checkBoxGradient.Name = "checkBoxGradient";
			this.checkBoxGradient.CheckStateChanged += new System.EventHandler(this.checkBoxGradient_CheckStateChanged);
			// 
			// inputPanel1
			// 
			this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
			// 
			// panelSIP
			// 
			resources.ApplyResources(this.panelSIP, "panelSIP");
			this.panelSIP.Name = "panelSIP";
			// 
			// labelVibrate
			// 
			this.labelVibrate.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelVibrate, "labelVibrate");
			this.labelVibrate.ForeColor = System.Drawing.Color.White;
			this.labelVibrate.Name = "labelVibrate";
			// 
			// labelSound
			// 
			this.labelSound.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelSound, "labelSound");
			this.labelSound.ForeColor = System.Drawing.Color.White;
			this.labelSound.Name = "labelSound";
			// 
			// smartButtonVibrateHigh
			// 
			this.smartButtonVibrateHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateHigh, "smartButtonVibrateHigh");
			this.smartButtonVibrateHigh.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateHigh.Name = "smartButtonVibrateHigh";
			this.smartButtonVibrateHigh.Click += new System.EventHandler(this.smartButtonVibrateHigh_Click);
			// 
			// smartButtonVibrateMedium
			// 
			this.smartButtonVibrateMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateMedium, "smartButtonVibrateMedium");
			this.smartButtonVibrateMedium.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateMedium.Name = "smartButtonVibrateMedium";
			this.smartButtonVibrateMedium.Click += new System.EventHandler(this.smartButtonVibrateMedium_Click);
			// 
			// smartButtonVibrateLow
			// 
			this.smartButtonVibrateLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonVibrateLow, "smartButtonVibrateLow");
			this.smartButtonVibrateLow.ForeColor = System.Drawing.Color.White;
			this.smartButtonVibrateLow.Name = "smartButtonVibrateLow";
			this.smartButtonVibrateLow.Click += new System.EventHandler(this.smartButtonVibrateLow_Click);
			// 
			// smartButtonSoundHigh
			// 
			this.smartButtonSoundHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundHigh, "smartButtonSoundHigh");
			this.smartButtonSoundHigh.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundHigh.Name = "smartButtonSoundHigh";
			this.smartButtonSoundHigh.Click += new System.EventHandler(this.smartButtonSoundHigh_Click);
			// 
			// smartButtonSoundMedium
			// 
			this.smartButtonSoundMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundMedium, "smartButtonSoundMedium");
			this.smartButtonSoundMedium.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundMedium.Name = "smartButtonSoundMedium";
			this.smartButtonSoundMedium.Click += new System.EventHandler(this.smartButtonSoundMedium_Click);
			// 
			// smartButtonSoundLow
			// 
			this.smartButtonSoundLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonSoundLow, "smartButtonSoundLow");
			this.smartButtonSoundLow.ForeColor = System.Drawing.Color.White;
			this.smartButtonSoundLow.Name = "smartButtonSoundLow";
			this.smartButtonSoundLow.Click += new System.EventHandler(this.smartButtonSoundLow_Click);
			// 
			// BCStripesForm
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
			this.Controls.Add(this.panelSIP);
			this.Controls.Add(this.checkBoxGradient);
			this.Controls.Add(this.smartButtonInfo);
			this.Controls.Add(this.smartButtonStripe);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonMaxDown);
			this.Controls.Add(this.buttonMaxUp);
			this.Controls.Add(this.numericUpDownMax);
			this.Controls.Add(this.checkBoxSolidLine);
			this.Controls.Add(this.buttonBackground);
			this.Controls.Add(this.numericUpDownMedium);
			this.Controls.Add(this.numericUpDownLow);
			this.Controls.Add(this.buttonMDown);
			this.Controls.Add(this.buttonMUp);
			this.Controls.Add(this.buttonLDown);
			this.Controls.Add(this.buttonLUp);
			this.Controls.Add(this.buttonColourHigh);
			this.Controls.Add(this.buttonColourMedium);
			this.Controls.Add(this.buttonColourLow);
			this.Controls.Add(this.textBoxWindowName);
			this.Controls.Add(this.labelWindowName);
			this.Controls.Add(this.numericUpDownStripeY2);
			this.Controls.Add(this.numericUpDownStripeX2);
			this.Controls.Add(this.numericUpDownStripeY);
			this.Controls.Add(this.numericUpDownStripeX);
			this.Controls.Add(this.buttonY2Down);
			this.Controls.Add(this.buttonX2Down);
			this.Controls.Add(this.buttonYDown);
			this.Controls.Add(this.buttonXDown);
			this.Controls.Add(this.buttonY2Up);
			this.Controls.Add(this.buttonX2Up);
			this.Controls.Add(this.buttonYUp);
			this.Controls.Add(this.buttonXUp);
			this.Controls.Add(this.labelClockY2);
			this.Controls.Add(this.labelClockX2);
			this.Controls.Add(this.labelClockY);
			this.Controls.Add(this.labelClockX);
			this.Controls.Add(this.buttonRow1Down);
			this.Controls.Add(this.buttonRow1Up);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCStripesForm";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run before Init, because Init reads label texts and FillInfo
		/// writes into the controls.
		/// </summary>
		public BCStripesForm()
		{
			InitializeComponent();
			Init();
		}

		private void Init()
		{
			// After the first run, later calls such as InitAndShow do nothing. Because initialized
			// is set at the end even after a caught exception, the body is not retried.
			if(initialized)
				return;

			try
			{
				initialized = false;

				// Stripe names come from the designer labels, so they follow the form's resources.
				stripeNumberTexts[0] = label1.Text;
				stripeNumberTexts[1] = label2.Text;
				stripeNumberTexts[2] = label3.Text;
				stripeNumberTexts[3] = label4.Text;
				stripeNumberTexts[4] = label5.Text;
				stripeNumberTexts[5] = label6.Text;

				selectionStripe = 0;

				BCContentForm.GetInstance();
				// j advances only for kept entries, so texts is packed without gaps. Index 0 goes
				// to texts[0], and the next kept index, 12 (if MAX_ENUM reaches it), goes to
				// texts[1]; indices 1 to 11 are all skipped.
				int j = 0;
				for(int i = 0; i < BCSettings.MAX_ENUM; i++)
				{
					if(i == 4)
						continue;
					if(i == 3)
						continue;
					if(i == 2)
						continue;
					if(i == 1)
						continue;

					if(i == 6)
						continue;
					if(i == 5)
						continue;
					
					if(i == 9)
						continue;
					if(i == 10)
						continue;
					if(i == SKIPPED)
						continue;

					if(i == 8)
						continue;
					if(i == 7)
						continue;


					texts[j] = BCContentForm.texts[i];
					j++;
				}

				// FillInfo overwrites this straight away with the stored value for stripe 1.
				selection = 0; // No controls means "Nothing" !?
				FillInfo();

			}
			catch(System.Exception e)
			{
				BCActions.Error("Error in Init Form: " + e.Message);
			}
			initialized = true;
		}


		// Maps the selection in the full content list onto the
		// reduced list shown here, by comparing the entry texts.
		private void FillSelection2Index()
		{
			// The lookup compares by text, so the first equal entry wins. If nothing matches,
			// selection2Index keeps its previous value.
			string text = BCContentForm.texts[selection];

			for(int i = 0; i < texts.Length; i++)
			{
				if(text.Equals(texts[i]))
				{
					selection2Index = i;
					if(BCLog.LogDebug)
						BCLog.Debug("FillSelection2Index: " + selection
							+ "<->" + selection2Index + " [" + texts[selection2Index] + "]");
					return;
				}
			}
		}
		/// <summary>
		/// Reverse of FillSelection2Index: finds the first full-list entry whose text matches the
		/// chosen reduced entry, then stores it at once as the stripe's information. If nothing
		/// matches, selection and the stored setting stay unchanged.
		/// </summary>
		private void FillIndex2Selection()
		{
			string text = texts[selection2Index];
			for(int i = 0; i < BCContentForm.texts.Length; i++)
			{
				if(text.Equals(BCContentForm.texts[i]))
				{
					selection = i;
					if(BCLog.LogDebug)
						BCLog.Debug("FillIndex2Selection: " + selection
							+ "<->" + selection2Index + " [" + texts[selection2Index] + "]");
					BCSettings.StripeInfo(selectionStripe + 1, selection);
					return;
				}
			}
		}

		/// <summary>
		/// Clearing initialized matters because setting Checked on the checkboxes raises
		/// CheckStateChanged, which calls AutoSave. Without the guard, AutoSave would write back
		/// controls that are only partly filled.
		/// </summary>
		private void FillInfo()
		{
			initialized = false;

			int i = selectionStripe;
			smartButtonStripe.Text = stripeNumberTexts[i];

			// Converts the 0-based selection to the 1-based stripe number used by all BCSettings
			// accessors.
			i++; // 1..6
			selection = BCSettings.StripeInfo(i);
			FillSelection2Index();
			smartButtonInfo.Text = texts[selection2Index];

			numericUpDownStripeY2.Text = BCSettings.Int2String(BCSettings.StripeY2(i));
			numericUpDownStripeX2.Text = BCSettings.Int2String(BCSettings.StripeX2(i));
			numericUpDownStripeY.Text = BCSettings.Int2String(BCSettings.StripeY(i));
			numericUpDownStripeX.Text = BCSettings.Int2String(BCSettings.StripeX(i));


			// Color the sound-button foreground when something is there:
			smartButtonSoundHigh.ForeColor = String.IsNullOrEmpty(BCSettings.StripeHighSound(i))
				? Color.White : Color.Orange;
			smartButtonSoundMedium.ForeColor = String.IsNullOrEmpty(BCSettings.StripeMediumSound(i))
				? Color.White : Color.Orange;
			smartButtonSoundLow.ForeColor = String.IsNullOrEmpty(BCSettings.StripeLowSound(i))
				? Color.White : Color.Orange;
			// ...And the vibrate-button foreground when something is there:
			smartButtonVibrateHigh.ForeColor = String.IsNullOrEmpty(BCSettings.StripeHighVibrate(i))
				? Color.White : Color.Orange;
			smartButtonVibrateMedium.ForeColor = String.IsNullOrEmpty(BCSettings.StripeMediumVibrate(i))
				? Color.White : Color.Orange;
			smartButtonVibrateLow.ForeColor = String.IsNullOrEmpty(BCSettings.StripeLowVibrate(i))
				? Color.White : Color.Orange;
			
			// Colours are stored as ints. The background colour is shown as the button's back
			// colour, and the three threshold colours as button text colours.
			buttonBackground.BackColor =
				BCSettings.ColorFromArgb(BCSettings.StripeBackColor(i));

			buttonColourHigh.ForeColor =
				BCSettings.ColorFromArgb(BCSettings.StripeHighColor(i));
			buttonColourMedium.ForeColor =
				BCSettings.ColorFromArgb(BCSettings.StripeMediumColor(i));
			buttonColourLow.ForeColor =
				BCSettings.ColorFromArgb(BCSettings.StripeLowColor(i));

			numericUpDownMax.Text = BCSettings.Int2String(BCSettings.StripeMax(i));
			numericUpDownMedium.Text = BCSettings.Int2String(BCSettings.StripeMedium(i));
			numericUpDownLow.Text = BCSettings.Int2String(BCSettings.StripeLow(i));

			textBoxWindowName.Text = BCSettings.StripeWindow(i);

			checkBoxSolidLine.Checked = BCSettings.StripeSolid(i);
			checkBoxGradient.Checked = BCSettings.StripeGradient(i);
			// Saving is enabled again only after every control holds the current stripe's values.
			initialized = true;
		}

		/// <summary>
		/// Entry point for other forms switching to this one. Init is a no-op after the first run,
		/// so this mainly shows the form.
		/// </summary>
		public void InitAndShow()
		{
			Init();
			Show();
		}

		/// <summary>
		/// Created lazily. After the form closes the reference is cleared, so the next call builds
		/// a new form, whose Init resets selectionStripe to 0.
		/// </summary>
		public static BCStripesForm GetInstance()
		{
			if(instance == null)
			{
				instance = new BCStripesForm();
				instance.Closed += new EventHandler(OnFormInstanceClosed);
			}
			return instance;
		}
		private static void OnFormInstanceClosed( Object sender, EventArgs args)
		{
			instance = null;
		}

		// AutoSave
		// When something changes in an editfield,
		// call this function so the changes are saved
		// immediately.
		private void AutoSave()
		{
			if(BCLog.LogDebug)
				BCLog.Debug("AutoSave()");

			// Blocks saves triggered by control events while InitializeComponent, Init or FillInfo
			// is still filling the controls.
			if(!initialized)
			{
				if(BCLog.LogDebug)
					BCLog.Debug("AutoSave cancelled, not yet initialized");
				return;
			}

			try
			{
				int i = selectionStripe;
				i++;
				// Writes the current information choice first, so a choice made in PickInfo is
				// kept together with the edited values.
				BCSettings.StripeInfo(i, selection);

				BCSettings.StripeY2(i, BCSettings.String2Int(
					numericUpDownStripeY2.Text));
				BCSettings.StripeX2(i, BCSettings.String2Int(
					numericUpDownStripeX2.Text));
				BCSettings.StripeY(i, BCSettings.String2Int(
									  numericUpDownStripeY.Text));
				BCSettings.StripeX(i, BCSettings.String2Int(
									  numericUpDownStripeX.Text));

				BCSettings.StripeMax(i, BCSettings.String2Int(
					numericUpDownMax.Text));
				BCSettings.StripeMedium(i, BCSettings.String2Int(
					numericUpDownMedium.Text));
				BCSettings.StripeLow(i, BCSettings.String2Int(
					                    numericUpDownLow.Text));

				BCSettings.StripeWindow(i, textBoxWindowName.Text);

				BCSettings.StripeSolid(i, checkBoxSolidLine.Checked);
				BCSettings.StripeGradient(i, checkBoxGradient.Checked);

				// Settings are written to BCSettings first and only then persisted as a whole.
				BCSettings.AutoSave();

				// Reloading from the stored values shows each field as Int2String formats it after
				// the String2Int round trip.
				FillInfo();
			}
			catch(System.Exception e)
			{
				BCActions.Error("Error in AutoSave: " + e.Message);
			}
		}

		// Pick a new stripe #
		//
		private void PickStripe()
		{
			if(BCLog.LogDebug)
				BCLog.Debug("PickStripe");

			// One selector is created and shared by PickStripe and PickInfo, which each load it
			// with their own list.
			if(selector == null)
				selector = BCInfoSelectorForm.GetInstance();

			selector.SetText(stripeNumberTexts, selectionStripe);
			selector.Show();

			// This form is hidden while the modal selector runs and shown again afterwards,
			// whatever the result.
			this.Hide();
			selector.ShowDialog();
			Show();

			if(selector.DialogResult == DialogResult.OK)
			{
				// No save is needed here because smartButtonStripe_Click already saved the
				// previous stripe before opening the picker.
				selectionStripe = selector.GetIndex();
				if(BCLog.LogDebug)
					BCLog.Debug("PickStripe picked: " + selectionStripe
						+ " [" + stripeNumberTexts[selectionStripe] + "]");
				FillInfo();
			}
			selector.Hide();
		}

		// Pick a new information choice
		//
		private void PickInfo()
		{
			if(BCLog.LogDebug)
				BCLog.Debug("PickInfo");

			if(selector == null)
				selector = BCInfoSelectorForm.GetInstance();

			selector.SetText(texts, selection2Index);
			selector.Show();

			this.Hide();
			selector.ShowDialog();
			Show();

			if(selector.DialogResult == DialogResult.OK)
			{
				// FillIndex2Selection must run before FillInfo. It writes the new choice into
				// settings, and FillInfo reads it back. In the reverse order, FillInfo would
				// reload the old choice.
				selection2Index = selector.GetIndex();
				if(BCLog.LogDebug)
					BCLog.Debug("PickInfo picked: " + selection
						+ " [" + texts[selection2Index] + "]");
				FillIndex2Selection();
				FillInfo();
			}
			selector.Hide();
		}

		// Pick a new color
		//
		private int PickColor(int color, int what)
		{
			if(BCLog.LogDebug)
				BCLog.Debug("PickColor: " + color);

			BCPicker colorPicker = BCSettings.GetBCPicker();

			colorPicker.BehindColor = BCSettings.ColorFromArgb(color);

			colorPicker.SetInitialized(what);


			this.Hide();
			colorPicker.ShowDialog();
			Show();

			if(colorPicker.DialogResult == DialogResult.OK)
			{
				Color c = colorPicker.BehindColor;
				// Packs the colour as R + G*256 + B*65536. For example, R=255, G=128, B=0 gives
				// 255 + 32768 = 33023.
				color = c.R + colorPicker.BehindColor.G * 256 + colorPicker.BehindColor.B * 256*256;
			}

			colorPicker.Hide();

			if(BCLog.LogDebug)
				BCLog.Debug("PickColor picked: " + color);

			return color;
		}

		/// <summary>
		/// Saves pending edits before handing the owner to the index form and hiding this one.
		/// </summary>
		private void menuItemIndex_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			BCIndexForm.GetInstance().Owner = this.Owner;
			BCIndexForm.GetInstance().InitAndShow();
			this.Hide();
		}

		/// <summary>
		/// Same hand-over as the index item, but to the next settings form.
		/// </summary>
		private void menuItemNext_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			BCOthersForm.GetInstance().Owner = this.Owner;
			BCOthersForm.GetInstance().InitAndShow();
			this.Hide();
		}

		/// <summary>
		/// Saves the current stripe before moving, because FillInfo would otherwise replace unsaved
		/// control edits with stored values.
		/// </summary>
		private void buttonRow1Up_Click(object sender, System.EventArgs e)
		{
			if(selectionStripe + 1 < stripeNumberTexts.Length)
			{
				AutoSave();
				selectionStripe++;
				FillInfo();
			}
		}

		/// <summary>
		/// Stops at stripe 0; earlier stripes do not exist.
		/// </summary>
		private void buttonRow1Down_Click(object sender, System.EventArgs e)
		{
			if(selectionStripe > 0)
			{
				AutoSave();
				selectionStripe--;
				FillInfo();
			}
		}

		private void checkBoxStripeEnabled_CheckStateChanged(object sender, System.EventArgs e)
		{
			AutoSave();
		}

		/// <summary>
		/// Each arrow button parses the field, steps it by one, writes it back and saves. The
		/// coordinate fields have no lower or upper limit.
		/// </summary>
		private void buttonXUp_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeX.Text);
			i++;
			numericUpDownStripeX.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonXDown_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeX.Text);
			i--;
			numericUpDownStripeX.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonYUp_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeY.Text);
			i++;
			numericUpDownStripeY.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonYDown_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeY.Text);
			i--;
			numericUpDownStripeY.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonX2Up_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeX2.Text);
			i++;
			numericUpDownStripeX2.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonX2Down_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeX2.Text);
			i--;
			numericUpDownStripeX2.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonY2Up_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeY2.Text);
			i++;
			numericUpDownStripeY2.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonY2Down_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownStripeY2.Text);
			i--;
			numericUpDownStripeY2.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		/// <summary>
		/// Stores the picked colour directly. The following AutoSave persists it and, through
		/// FillInfo, repaints the button.
		/// </summary>
		private void buttonBackground_Click(object sender, System.EventArgs e)
		{
			int i = selectionStripe;
			i++;
			BCSettings.StripeBackColor(i, 
				PickColor(BCSettings.StripeBackColor(i), i + 110));
			AutoSave();
		}

		/// <summary>
		/// Uses the same flow as the background button, with caller code 120 plus the stripe
		/// number.
		/// </summary>
		private void buttonColourLow_Click(object sender, System.EventArgs e)
		{
			int i = selectionStripe;
			i++;
			BCSettings.StripeLowColor(i, 
									   PickColor(BCSettings.StripeLowColor(i), 120+ i));
			AutoSave();
		}

		private void buttonColourMedium_Click(object sender, System.EventArgs e)
		{
			int i = selectionStripe;
			i++;
			BCSettings.StripeMediumColor(i, 
									   PickColor(BCSettings.StripeMediumColor(i), 130+ i));
			AutoSave();
		}

		private void buttonColourHigh_Click(object sender, System.EventArgs e)
		{
			int i = selectionStripe;
			i++;
			BCSettings.StripeHighColor(i, 
									   PickColor(BCSettings.StripeHighColor(i), 140+ i));
			AutoSave();
		}

		private void buttonLUp_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownLow.Text);
			i++;
			numericUpDownLow.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		/// <summary>
		/// Thresholds stop at 0. At 0 a click changes nothing and nothing is saved.
		/// </summary>
		private void buttonLDown_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownLow.Text);
			if(i > 0)
			{
				i--;
				numericUpDownLow.Text = BCSettings.Int2String(i);
				AutoSave();
			}
		}

		/// <summary>
		/// Unlike the down button, this has no upper limit.
		/// </summary>
		private void buttonMUp_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownMedium.Text);
			i++;
			numericUpDownMedium.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonMDown_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownMedium.Text);
			if(i > 0)
			{
				i--;
				numericUpDownMedium.Text = BCSettings.Int2String(i);
				AutoSave();
			}
		}

		/// <summary>
		/// Same pattern as the threshold buttons; only the down direction is floored at 0.
		/// </summary>
		private void buttonMaxUp_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownMax.Text);
			i++;
			numericUpDownMax.Text = BCSettings.Int2String(i);
			AutoSave();
		}

		private void buttonMaxDown_Click(object sender, System.EventArgs e)
		{
			int i = BCSettings.String2Int(numericUpDownMax.Text);
			if(i > 0)
			{
				i--;
				numericUpDownMax.Text = BCSettings.Int2String(i);
				AutoSave();
			}
		}

		/// <summary>
		/// Also fires when FillInfo sets Checked; the initialized guard keeps that from saving.
		/// </summary>
		private void checkBoxSolidLine_CheckStateChanged(object sender, System.EventArgs e)
		{
			AutoSave();
		}

		private void checkBoxGradient_CheckStateChanged(object sender, System.EventArgs e)
		{
			AutoSave();
		}

		/// <summary>
		/// Typed text is saved only on Return or Tab, or by the AutoSave of any other action. Other
		/// keys leave the stored value untouched.
		/// </summary>
		private void numericUpDown_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return
			|| e.KeyCode == System.Windows.Forms.Keys.Tab)
			{
				AutoSave();
			}
		}
		
		/// <summary>
		/// Saves first so that edits to the current stripe are kept when the picker switches
		/// stripes.
		/// </summary>
		private void smartButtonStripe_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			PickStripe();
		}

		private void smartButtonInfo_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			PickInfo();
			// Until I sort out the non-initialized problem,
			// we must save and re-init for coherence's sake:
			AutoSave();
		}
		 
		/// <summary>
		/// The panel reserves space for the soft input panel by matching its height while it is
		/// shown.
		/// </summary>
		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			SuspendLayout();
			panelSIP.Visible = inputPanel1.Enabled;
			panelSIP.Height = inputPanel1.Bounds.Height;
			ResumeLayout();
		}

		/// <summary>
		/// Returns the chosen path, or "" when the dialog is cancelled or throws. The regex is
		/// matched case-insensitively against file names.
		/// </summary>
		private string GetFilename(string regex)
		{
			string result = "";
			try
			{
                SmartControl.OpenFileDialog dlg = new SmartControl.OpenFileDialog();
				// This file dialog takes a Regex as its filter
                dlg.Filter = new System.Text.RegularExpressions.Regex(regex,
					System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                DialogResult r = dlg.ShowDialog();
                // Shows this form again after the file dialog closes.
                Show();

                if(r == DialogResult.OK)
				{
					result = dlg.FileName;
				}
				else
				{
					result = "";
				}
				dlg.Dispose();

			}
			catch(System.Exception ex) 
			{    
				//  Log if there is a problem picking the file. 
				if(BCLog.LogDebug)
					BCLog.Debug("Error in OpenFileDialog() " + ex 
						+ ", " + ex.StackTrace);
			}
			return result;
		}

		/// <summary>
		/// A cancelled dialog returns "", which clears the stored sound. FillInfo then draws the
		/// button text white instead of orange.
		/// </summary>
		private void smartButtonSoundLow_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");
			int i = selectionStripe;
			i++;
			BCSettings.StripeLowSound(i, filename);

			AutoSave();
		}
		private void smartButtonSoundMedium_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");
			int i = selectionStripe;
			i++;
			BCSettings.StripeMediumSound(i, filename);

			AutoSave();
		}
		private void smartButtonSoundHigh_Click(object sender, EventArgs e)
		{
			string filename = GetFilename("\\.wma$|\\.mp3$|\\.wav$|\\.mid$|\\.aif$");
			int i = selectionStripe;
			i++;
			BCSettings.StripeHighSound(i, filename);

			AutoSave();
		}

		/// <summary>
		/// Opens the vibrate editor seeded with the current pattern. Cancelling returns "", which
		/// the callers store, clearing the pattern.
		/// </summary>
		private string VibratePattern(string pattern)
		{
			if(BCLog.LogDebug)
				BCLog.Debug("VibratePattern: " + pattern);

			// One editor instance is created per form and reused for all three vibrate buttons.
			if(bcVibrate == null)
				bcVibrate = new BCVibrateForm();

			bcVibrate.SetInitialized(pattern);


			this.Hide();
			bcVibrate.ShowDialog();
			Show();

			if(bcVibrate.DialogResult == DialogResult.OK)
				pattern = bcVibrate.GetPattern();
			else
				pattern = "";

			bcVibrate.Hide();

			if(BCLog.LogDebug)
				BCLog.Debug("VibratePattern result: " + pattern);

			return pattern;
		}

		/// <summary>
		/// Reads the stored pattern, lets the user edit it and stores the result for the 1-based
		/// stripe. AutoSave then persists it and recolours the button.
		/// </summary>
		private void smartButtonVibrateLow_Click(object sender, EventArgs e)
		{
			int i = selectionStripe;
			i++;
			string pattern = BCSettings.StripeLowVibrate(i);
			pattern = VibratePattern(pattern);
			BCSettings.StripeLowVibrate(i, pattern);
			AutoSave();
		}
		private void smartButtonVibrateMedium_Click(object sender, EventArgs e)
		{
			int i = selectionStripe;
			i++;
			string pattern = BCSettings.StripeMediumVibrate(i);
			pattern = VibratePattern(pattern);
			BCSettings.StripeMediumVibrate(i, pattern);
			AutoSave();
		}
		private void smartButtonVibrateHigh_Click(object sender, EventArgs e)
		{
			int i = selectionStripe;
			i++;
			string pattern = BCSettings.StripeHighVibrate(i);
			pattern = VibratePattern(pattern);
			BCSettings.StripeHighVibrate(i, pattern);
			AutoSave();
		}

	}
}
