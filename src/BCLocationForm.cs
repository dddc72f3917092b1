/*
 * Edits where a clock and its info grid are placed for one selected area at a time: position,
 * size, rows, columns, an enabled flag and a tap command. FillInfo copies stored values for the
 * current area into the controls, and AutoSave writes them back. Both pick the portrait or
 * landscape position fields by the screen orientation at the moment they run. The initialized flag
 * links the two: it is cleared while FillInfo sets controls, so change handlers raised by that
 * filling do not save half-loaded values. Most buttons change one text box and then save, and the
 * area buttons save before switching area and refill after.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BattConfig;
using SmartControl;
using Microsoft.WindowsCE.Forms;

namespace BattConfig
{
	public class BCLocationForm : Form, BCIForm
	{

		/// <summary>
		/// Shared form returned by GetInstance; OnFormInstanceClosed clears it so the next call
		/// builds a fresh form.
		/// </summary>
		private static BCLocationForm instance = null;
		/// <summary>
		/// Gate for AutoSave: false while FillInfo is writing controls, true once they hold a
		/// complete area.
		/// </summary>
		private bool initialized = false;
		/// <summary>
		/// Static, so a form rebuilt after closing opens on the area last selected. The area
		/// buttons keep it between 1 and 6 going up, and wrap to BCSettings.MAX_AREAS going down.
		/// </summary>
		private static int selectionArea = 1;

		private MainMenu mainMenu1;
		private MenuItem menuIndex;
		private MenuItem menuItemNext;
		private SmartButton buttonHDown;
		private SmartButton buttonWDown;
		private SmartButton buttonYDown;
		private SmartButton buttonXDown;
		private SmartButton buttonHUp;
		private SmartButton buttonWUp;
		private SmartButton buttonYUp;
		private SmartButton buttonXUp;
		private Label labelClockHeight;
		private Label labelClockWidth;
		private Label labelClockY;
		private Label labelClockX;
		private SmartButton buttonSameLandscape;
		private TextBox numericUpDownClockX;
		private TextBox numericUpDownClockY;
		private TextBox numericUpDownClockWidth;
		private TextBox numericUpDownClockHeight;
		private TextBox numericUpDownRows;
		private SmartButton buttonRowsDown;
		private SmartButton buttonRowsUp;
		private Label labelRows;
		private TextBox numericUpDownColumns;
		private SmartButton buttonColumnsDown;
		private SmartButton buttonColumnsUp;
		private Label labelColumns;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private Panel panelSIP;
		private SmartButton smartButtonArea;
		private SmartButton buttonRow1Down;
		private SmartButton buttonRow1Up;
		private CheckBox checkBoxEnabled;
		private TextBox textBoxBattClockPressCommand;
		private Label labelBattClockPressCommand;
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCLocationForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuIndex = new System.Windows.Forms.MenuItem();
			this.menuItemNext = new System.Windows.Forms.MenuItem();
			this.buttonHDown = new SmartControl.SmartButton();
			this.buttonWDown = new SmartControl.SmartButton();
			this.buttonYDown = new SmartControl.SmartButton();
			this.buttonXDown = new SmartControl.SmartButton();
			this.buttonHUp = new SmartControl.SmartButton();
			this.buttonWUp = new SmartControl.SmartButton();
			this.buttonYUp = new SmartControl.SmartButton();
			this.buttonXUp = new SmartControl.SmartButton();
			this.labelClockHeight = new System.Windows.Forms.Label();
			this.labelClockWidth = new System.Windows.Forms.Label();
			this.labelClockY = new System.Windows.Forms.Label();
			this.labelClockX = new System.Windows.Forms.Label();
			this.buttonSameLandscape = new SmartControl.SmartButton();
			this.numericUpDownClockX = new System.Windows.Forms.TextBox();
			this.numericUpDownClockY = new System.Windows.Forms.TextBox();
			this.numericUpDownClockWidth = new System.Windows.Forms.TextBox();
			this.numericUpDownClockHeight = new System.Windows.Forms.TextBox();
			this.numericUpDownRows = new System.Windows.Forms.TextBox();
			this.buttonRowsDown = new SmartControl.SmartButton();
			this.buttonRowsUp = new SmartControl.SmartButton();
			this.labelRows = new System.Windows.Forms.Label();
			this.numericUpDownColumns = new System.Windows.Forms.TextBox();
			this.buttonColumnsDown = new SmartControl.SmartButton();
			this.buttonColumnsUp = new SmartControl.SmartButton();
			this.labelColumns = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.panelSIP = new System.Windows.Forms.Panel();
			this.smartButtonArea = new SmartControl.SmartButton();
			this.buttonRow1Down = new SmartControl.SmartButton();
			this.buttonRow1Up = new SmartControl.SmartButton();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.textBoxBattClockPressCommand = new System.Windows.Forms.TextBox();
			this.labelBattClockPressCommand = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuIndex);
			this.mainMenu1.MenuItems.Add(this.menuItemNext);
			// 
			// menuIndex
			// 
			resources.ApplyResources(this.menuIndex, "menuIndex");
			this.menuIndex.Click += new System.EventHandler(this.menuIndex_Click);
			// 
			// menuItemNext
			// 
			resources.ApplyResources(this.menuItemNext, "menuItemNext");
			this.menuItemNext.Click += new System.EventHandler(this.menuItemNext_Click);
			// 
			// buttonHDown
			// 
			this.buttonHDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonHDown, "buttonHDown");
			this.buttonHDown.ForeColor = System.Drawing.Color.White;
			this.buttonHDown.Name = "buttonHDown";
			this.buttonHDown.Click += new System.EventHandler(this.buttonHDown_Click);
			// 
			// buttonWDown
			// 
			this.buttonWDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonWDown, "buttonWDown");
			this.buttonWDown.ForeColor = System.Drawing.Color.White;
			this.buttonWDown.Name = "buttonWDown";
			this.buttonWDown.Click += new System.EventHandler(this.buttonWDown_Click);
			// 
			// buttonYDown
			// 
			this.buttonYDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonYDown, "buttonYDown");
			this.buttonYDown.ForeColor = System.Drawing.Color.White;
			this.buttonYDown.Name = "buttonYDown";
			this.buttonYDown.Click += new System.EventHandler(this.buttonYDown_Click);
			// 
			// buttonXDown
			// 
			this.buttonXDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonXDown, "buttonXDown");
			this.buttonXDown.ForeColor = System.Drawing.Color.White;
			this.buttonXDown.Name = "buttonXDown";
			this.buttonXDown.Click += new System.EventHandler(this.buttonXDown_Click);
			// 
			// buttonHUp
			// 
			this.buttonHUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonHUp, "buttonHUp");
			this.buttonHUp.ForeColor = System.Drawing.Color.White;
			this.buttonHUp.Name = "buttonHUp";
			this.buttonHUp.Click += new System.EventHandler(this.buttonHUp_Click);
			// 
			// buttonWUp
			// 
			this.buttonWUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonWUp, "buttonWUp");
			this.buttonWUp.ForeColor = System.Drawing.Color.White;
			this.buttonWUp.Name = "buttonWUp";
			this.buttonWUp.Click += new System.EventHandler(this.buttonWUp_Click);
			// 
			// buttonYUp
			// 
			this.buttonYUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonYUp, "buttonYUp");
			this.buttonYUp.ForeColor = System.Drawing.Color.White;
			this.buttonYUp.Name = "buttonYUp";
			this.buttonYUp.Click += new System.EventHandler(this.buttonYUp_Click);
			// 
			// buttonXUp
			// 
			this.buttonXUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonXUp, "buttonXUp");
			this.buttonXUp.ForeColor = System.Drawing.Color.White;
			this.buttonXUp.Name = "buttonXUp";
			this.buttonXUp.Click += new System.EventHandler(this.buttonXUp_Click);
			// 
			// labelClockHeight
			// 
			this.labelClockHeight.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockHeight, "labelClockHeight");
			this.labelClockHeight.ForeColor = System.Drawing.Color.White;
			this.labelClockHeight.Name = "labelClockHeight";
			// 
			// labelClockWidth
			// 
			this.labelClockWidth.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelClockWidth, "labelClockWidth");
			this.labelClockWidth.ForeColor = System.Drawing.Color.White;
			this.labelClockWidth.Name = "labelClockWidth";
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
			// buttonSameLandscape
			// 
			this.buttonSameLandscape.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonSameLandscape, "buttonSameLandscape");
			this.buttonSameLandscape.ForeColor = System.Drawing.Color.White;
			this.buttonSameLandscape.Name = "buttonSameLandscape";
			this.buttonSameLandscape.Click += new System.EventHandler(this.buttonSameLandscape_Click);
			// 
			// numericUpDownClockX
			// 
			this.numericUpDownClockX.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownClockX, "numericUpDownClockX");
			this.numericUpDownClockX.ForeColor = System.Drawing.Color.White;
			this.numericUpDownClockX.Name = "numericUpDownClockX";
			this.numericUpDownClockX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownClockY
			// 
			this.numericUpDownClockY.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownClockY, "numericUpDownClockY");
			this.numericUpDownClockY.ForeColor = System.Drawing.Color.White;
			this.numericUpDownClockY.Name = "numericUpDownClockY";
			this.numericUpDownClockY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownClockWidth
			// 
			this.numericUpDownClockWidth.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownClockWidth, "numericUpDownClockWidth");
			this.numericUpDownClockWidth.ForeColor = System.Drawing.Color.White;
			this.numericUpDownClockWidth.Name = "numericUpDownClockWidth";
			this.numericUpDownClockWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownClockHeight
			// 
			this.numericUpDownClockHeight.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownClockHeight, "numericUpDownClockHeight");
			this.numericUpDownClockHeight.ForeColor = System.Drawing.Color.White;
			this.numericUpDownClockHeight.Name = "numericUpDownClockHeight";
			this.numericUpDownClockHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
			// 
			// numericUpDownRows
			// 
			this.numericUpDownRows.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownRows, "numericUpDownRows");
			this.numericUpDownRows.ForeColor = System.Drawing.Color.White;
			this.numericUpDownRows.Name = "numericUpDownRows";
			// 
			// buttonRowsDown
			// 
			this.buttonRowsDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonRowsDown, "buttonRowsDown");
			this.buttonRowsDown.ForeColor = System.Drawing.Color.White;
			this.buttonRowsDown.Name = "buttonRowsDown";
			this.buttonRowsDown.Click += new System.EventHandler(this.buttonRowsDown_Click);
			// 
			// buttonRowsUp
			// 
			this.buttonRowsUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonRowsUp, "buttonRowsUp");
			this.buttonRowsUp.ForeColor = System.Drawing.Color.White;
			this.buttonRowsUp.Name = "buttonRowsUp";
			this.buttonRowsUp.Click += new System.EventHandler(this.buttonRowsUp_Click);
			// 
			// labelRows
			// 
			this.labelRows.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelRows, "labelRows");
			this.labelRows.ForeColor = System.Drawing.Color.White;
			this.labelRows.Name = "labelRows";
			// 
			// numericUpDownColumns
			// 
			this.numericUpDownColumns.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.numericUpDownColumns, "numericUpDownColumns");
			this.numericUpDownColumns.ForeColor = System.Drawing.Color.White;
			this.numericUpDownColumns.Name = "numericUpDownColumns";
			// 
			// buttonColumnsDown
			// 
			this.buttonColumnsDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonColumnsDown, "buttonColumnsDown");
			this.buttonColumnsDown.ForeColor = System.Drawing.Color.White;
			this.buttonColumnsDown.Name = "buttonColumnsDown";
			this.buttonColumnsDown.Click += new System.EventHandler(this.buttonColumnsDown_Click);
			// 
			// buttonColumnsUp
			// 
			this.buttonColumnsUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonColumnsUp, "buttonColumnsUp");
			this.buttonColumnsUp.ForeColor = System.Drawing.Color.White;
			this.buttonColumnsUp.Name = "buttonColumnsUp";
			this.buttonColumnsUp.Click += new System.EventHandler(this.buttonColumnsUp_Click);
			// 
			// labelColumns
			// 
			this.labelColumns.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelColumns, "labelColumns");
			this.labelColumns.ForeColor = System.Drawing.Color.White;
			this.labelColumns.Name = "labelColumns";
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
			// smartButtonArea
			// 
			this.smartButtonArea.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.smartButtonArea, "smartButtonArea");
			this.smartButtonArea.ForeColor = System.Drawing.Color.White;
			this.smartButtonArea.Name = "smartButtonArea";
			// 
			// buttonRow1Down
			// 
			this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
			this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Down.Name = "buttonRow1Down";
			this.buttonRow1Down.Click += new System.EventHandler(this.buttonRow1Down_Click);
			// 
			// buttonRow1Up
			// 
			this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
			this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
			this.buttonRow1Up.Name = "buttonRow1Up";
			this.buttonRow1Up.Click += new System.EventHandler(this.buttonRow1Up_Click);
			// 
			// checkBoxEnabled
			// 
			resources.ApplyResources(this.checkBoxEnabled, "checkBoxEnabled");
			this.checkBoxEnabled.ForeColor = System.Drawing.Color.White;
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.CheckStateChanged += new System.EventHandler(this.checkBoxEnabled_CheckStateChanged);
			// 
			// textBoxBattClockPressCommand
			// 
			this.textBoxBattClockPressCommand.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (64)), ((System.Byte) (64)), ((System.Byte) (64)));
			resources.ApplyResources(this.textBoxBattClockPressCommand, "textBoxBattClockPressCommand");
			this.textBoxBattClockPressCommand.ForeColor = System.Drawing.Color.White;
			this.textBoxBattClockPressCommand.Name = "textBoxBattClockPressCommand";
			// 
			// labelBattClockPressCommand
			// 
			this.labelBattClockPressCommand.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelBattClockPressCommand, "labelBattClockPressCommand");
			this.labelBattClockPressCommand.ForeColor = System.Drawing.Color.White;
			this.labelBattClockPressCommand.Name = "labelBattClockPressCommand";
			// 
			// BCLocationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
			this.Controls.Add(this.textBoxBattClockPressCommand);
			this.Controls.Add(this.labelBattClockPressCommand);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.smartButtonArea);
			this.Controls.Add(this.buttonRow1Down);
			this.Controls.Add(this.buttonRow1Up);
			this.Controls.Add(this.panelSIP);
			this.Controls.Add(this.buttonSameLandscape);
			this.Controls.Add(this.numericUpDownColumns);
			this.Controls.Add(this.buttonColumnsDown);
			this.Controls.Add(this.buttonColumnsUp);
			this.Controls.Add(this.numericUpDownRows);
			this.Controls.Add(this.buttonRowsDown);
			this.Controls.Add(this.buttonRowsUp);
			this.Controls.Add(this.labelRows);
			this.Controls.Add(this.numericUpDownClockHeight);
			this.Controls.Add(this.numericUpDownClockWidth);
			this.Controls.Add(this.numericUpDownClockY);
			this.Controls.Add(this.numericUpDownClockX);
			this.Controls.Add(this.buttonHDown);
			this.Controls.Add(this.buttonWDown);
			this.Controls.Add(this.buttonYDown);
			this.Controls.Add(this.buttonXDown);
			this.Controls.Add(this.buttonHUp);
			this.Controls.Add(this.buttonWUp);
			this.Controls.Add(this.buttonYUp);
			this.Controls.Add(this.buttonXUp);
			this.Controls.Add(this.labelClockHeight);
			this.Controls.Add(this.labelClockWidth);
			this.Controls.Add(this.labelClockY);
			this.Controls.Add(this.labelClockX);
			this.Controls.Add(this.labelColumns);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCLocationForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Constructor 
		/// </summary>
		public BCLocationForm()
		{
			InitializeComponent(); 
			Init();
		}
		
		/// <summary>
		/// Loads settings only on the first call for an instance. Later calls return at once and
		/// leave the controls as they are. The flag is set true even when FillInfo throws, after
		/// the error is reported.
		/// </summary>
		private void Init()
		{
			if( initialized )
			{
				return;
			}
			try
			{
				initialized = false;
				FillInfo();
			}
			catch( System.Exception ex )
			{
				BCActions.Error("Error in Init Form: " + ex.Message);
			}
			initialized = true;
		}

		private void FillInfo()
		{
			// Setting checkBoxEnabled.Checked below raises CheckStateChanged, which calls
			// AutoSave; clearing the flag first makes that call return without saving.
			initialized = false;
			smartButtonArea.Text = BCSettings.Int2String(selectionArea);
			checkBoxEnabled.Checked = BCSettings.AreaEnabled(selectionArea);
			// Area 1 hides the enabled box, but its value is still loaded here and saved by
			// AutoSave.
			if ( selectionArea == 1 )
			{
				checkBoxEnabled.Visible = false;
			}
			else
			{
				checkBoxEnabled.Visible = true;
			}
			// Only the four position fields depend on orientation; rows, columns and the command
			// are shared by both.
			bool portrait = BCActions.IsPortrait();
			if( portrait )
			{
				numericUpDownClockHeight.Text = BCSettings.Int2String(BCSettings.ClockHeight(selectionArea));
				numericUpDownClockWidth.Text = BCSettings.Int2String(BCSettings.ClockWidth(selectionArea));
				numericUpDownClockY.Text = BCSettings.Int2String(BCSettings.ClockY(selectionArea));
				numericUpDownClockX.Text = BCSettings.Int2String(BCSettings.ClockX(selectionArea));
			}
			else
			{
				numericUpDownClockHeight.Text = BCSettings.Int2String(BCSettings.ClockHeightLandscape(selectionArea));
				numericUpDownClockWidth.Text = BCSettings.Int2String(BCSettings.ClockWidthLandscape(selectionArea));
				numericUpDownClockY.Text = BCSettings.Int2String(BCSettings.ClockYLandscape(selectionArea));
				numericUpDownClockX.Text = BCSettings.Int2String(BCSettings.ClockXLandscape(selectionArea));
			}
			
			numericUpDownRows.Text = BCSettings.Int2String(BCSettings.Rows(selectionArea));
			numericUpDownColumns.Text = BCSettings.Int2String(BCSettings.Columns(selectionArea));
			textBoxBattClockPressCommand.Text = BCSettings.BattClockPressCommand(selectionArea);
			initialized = true;
		}

		public void InitAndShow()
		{
			// Init does nothing after construction, so every field except the command keeps what
			// is on screen.
			Init();
			// Area 1's tap command is also edited on the others page.
			textBoxBattClockPressCommand.Text = BCSettings.BattClockPressCommand(selectionArea);
			Show();
		}
		
		/// <summary>
		/// Creates the form on first use and hooks Closed so a closed form is replaced rather than
		/// reused.
		/// </summary>
		public static BCLocationForm GetInstance()
		{
			if( instance == null )
			{
				instance = new BCLocationForm();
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
			if( BCLog.LogDebug )
				BCLog.Debug("AutoSave()");

			// Prevents writing controls that FillInfo has not finished filling.
			if( !initialized )
			{
				if( BCLog.LogDebug )
					BCLog.Debug("AutoSave cancelled, not yet initialized");
				return;
			}
			try
			{
				BCSettings.AreaEnabled(selectionArea, checkBoxEnabled.Checked);
				// The values on screen go to whichever orientation is current now. If the screen
				// was rotated since FillInfo, they are stored under the other orientation.
				bool portrait = BCActions.IsPortrait();
				if( portrait )
				{
					BCSettings.ClockHeight(selectionArea, BCSettings.String2Int(numericUpDownClockHeight.Text));
					BCSettings.ClockWidth(selectionArea, BCSettings.String2Int(numericUpDownClockWidth.Text));
					BCSettings.ClockY(selectionArea, BCSettings.String2Int(numericUpDownClockY.Text));
					BCSettings.ClockX(selectionArea, BCSettings.String2Int(numericUpDownClockX.Text));
				}
				else
				{
					BCSettings.ClockHeightLandscape(selectionArea, BCSettings.String2Int(numericUpDownClockHeight.Text));
					BCSettings.ClockWidthLandscape(selectionArea, BCSettings.String2Int(numericUpDownClockWidth.Text));
					BCSettings.ClockYLandscape(selectionArea, BCSettings.String2Int(numericUpDownClockY.Text));
					BCSettings.ClockXLandscape(selectionArea, BCSettings.String2Int(numericUpDownClockX.Text));
				}
				BCSettings.Rows(selectionArea, BCSettings.String2Int(numericUpDownRows.Text));
				BCSettings.Columns(selectionArea, BCSettings.String2Int(numericUpDownColumns.Text));
				BCSettings.BattClockPressCommand(selectionArea, textBoxBattClockPressCommand.Text);
				// Persists once, after every per-area setter above has run.
				BCSettings.AutoSave();
			}
			catch( System.Exception ex )
			{
				// An exception stops the save at the failing step; earlier setters have already
				// taken effect.
				BCActions.Error("Error in AutoSave: " + ex.Message);
			}
		}

		/// <summary>
		/// Saves before leaving, passes this form's Owner to the next page, shows it, then hides
		/// this form.
		/// </summary>
		private void menuItemNext_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			BCFontsizesForm.GetInstance().Owner = Owner;
			BCFontsizesForm.GetInstance().InitAndShow();
			this.Hide();	
		}

		private void menuIndex_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			BCIndexForm.GetInstance().Owner = Owner;
			BCIndexForm.GetInstance().InitAndShow();
			this.Hide();	
		}

		/// <summary>
		/// Parses the text, adds one and saves. The position and size steppers have no bounds, so
		/// the Down buttons can go below zero.
		/// </summary>
		private void buttonXUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockX.Text);
			selectedValue++;
			numericUpDownClockX.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonYUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockY.Text);
			selectedValue++;
			numericUpDownClockY.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonWUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockWidth.Text);
			selectedValue++;
			numericUpDownClockWidth.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonHUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockHeight.Text);
			selectedValue++;
			numericUpDownClockHeight.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}


		/// <summary>
		/// Refuses the step if rows times columns would exceed MAX_INFO_ROWS. For example, with 3
		/// columns and a limit of 8, going from 2 to 3 rows gives 9, so rows stay at 2.
		/// </summary>
		private void buttonRowsUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownRows.Text);
			int columnValue = BCSettings.String2Int(numericUpDownColumns.Text);
			if( ((selectedValue + 1) * columnValue) <= BCSettings.MAX_INFO_ROWS )
			{
				selectedValue++;
				numericUpDownRows.Text = BCSettings.Int2String(selectedValue);
				AutoSave();
			}
		}

		/// <summary>
		/// Same product check as for rows, with the column count stepped instead.
		/// </summary>
		private void buttonColumnsUp_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownColumns.Text);
			int rowValue = BCSettings.String2Int(numericUpDownRows.Text);
			if( (rowValue * (selectedValue + 1)) <= BCSettings.MAX_INFO_ROWS )
			{
				selectedValue++;
				numericUpDownColumns.Text = BCSettings.Int2String(selectedValue);
				AutoSave();
			}
		}

		private void buttonXDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockX.Text);
			selectedValue--;
			numericUpDownClockX.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonYDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockY.Text);
			selectedValue--;
			numericUpDownClockY.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonWDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockWidth.Text);
			selectedValue--;
			numericUpDownClockWidth.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		private void buttonHDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownClockHeight.Text);
			selectedValue--;
			numericUpDownClockHeight.Text = BCSettings.Int2String(selectedValue);
			AutoSave();
		}

		/// <summary>
		/// Rows never go below 1 through this button; a value already under 1 is left as is.
		/// </summary>
		private void buttonRowsDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownRows.Text);
			if( selectedValue > 1 )
			{
				selectedValue--;
				numericUpDownRows.Text = BCSettings.Int2String(selectedValue);
				AutoSave();
			}
		}

		private void buttonColumnsDown_Click(object sender, System.EventArgs e)
		{
			int selectedValue = BCSettings.String2Int(numericUpDownColumns.Text);
			if( selectedValue > 1 )
			{
				selectedValue--;
				numericUpDownColumns.Text = BCSettings.Int2String(selectedValue);
				AutoSave();
			}
		}

		/// <summary>
		/// The first save stores what is on screen. The portrait position and size are then copied
		/// into the landscape fields. In landscape, this overwrites the values just saved. FillInfo
		/// reloads the controls for the current orientation, and the final save writes the copied
		/// values again.
		/// </summary>
		private void buttonSameLandscape_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			BCSettings.ClockHeightLandscape(selectionArea, BCSettings.ClockHeight(selectionArea));
			BCSettings.ClockWidthLandscape(selectionArea, BCSettings.ClockWidth(selectionArea));
			BCSettings.ClockYLandscape(selectionArea, BCSettings.ClockY(selectionArea));
			BCSettings.ClockXLandscape(selectionArea, BCSettings.ClockX(selectionArea));
			FillInfo();
			AutoSave();
		}

		private void checkBoxDivideHorizontal_CheckStateChanged(object sender, System.EventArgs e)
		{
			AutoSave();
		}

		/// <summary>
		/// Typed values are saved only on Return or Tab. Other keystrokes wait until a button or
		/// menu item triggers AutoSave.
		/// </summary>
		private void numericUpDown_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( ( e.KeyCode == Keys.Return ) || ( e.KeyCode == Keys.Tab ) )
			{
				AutoSave();
			}
		}

		/// <summary>
		/// Sizes the placeholder panel to the input panel's height while the input panel is up, so
		/// controls laid out against it stay visible.
		/// </summary>
		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			SuspendLayout();
			panelSIP.Visible = inputPanel1.Enabled;
			panelSIP.Height = inputPanel1.Bounds.Height;
			ResumeLayout();
		}

		/// <summary>
		/// Saves first so pending edits stay with the area being left. Past 6 the selection wraps
		/// to 1, then FillInfo loads the new area.
		/// </summary>
		private void buttonRow1Up_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			if( selectionArea > 5 )
			{
				selectionArea = 1;
			}
			else
			{
				selectionArea++;
			}
			FillInfo();
		}

		/// <summary>
		/// From area 1 it wraps to BCSettings.MAX_AREAS; otherwise it steps down by one.
		/// </summary>
		private void buttonRow1Down_Click(object sender, System.EventArgs e)
		{
			AutoSave();
			if( selectionArea < 2 )
			{
				selectionArea = BCSettings.MAX_AREAS;
			}
			else
			{
				selectionArea--;
			}
			FillInfo();
		}

		/// <summary>
		/// Saves the flag at once. During FillInfo the save is skipped because initialized is
		/// false.
		/// </summary>
		private void checkBoxEnabled_CheckStateChanged(object sender, System.EventArgs e)
		{
			AutoSave();
		}

	}
}
