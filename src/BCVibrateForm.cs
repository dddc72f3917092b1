/*
 * Edits a pattern of up to nine comma-separated integer durations in a dialog of nine text boxes,
 * each with its own increment and decrement button. SetInitialized splits a pattern string into
 * the boxes, using the default pattern when given null or empty. GetPattern joins the boxes back
 * into a string, stopping at the first zero. The test button rewrites the boxes from GetPattern's
 * result, passes that string to BCSettings.VibrateTest, then calls
 * BCActions.ActionSettingsChanged. OK and Cancel set DialogResult before closing.
 */
using System;

using System.Windows.Forms;
using System.Drawing;


namespace BattConfig
{
    public class BCVibrateForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Has seven entries, so loading it leaves the eighth and ninth boxes at "0".
        /// </summary>
        const string defaultPattern = "75,-75,150,-150,75,-75,75";
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemOk;
        private System.Windows.Forms.MenuItem menuItemCancel;
        private SmartControl.SmartButton buttonSizeDown;
        private SmartControl.SmartButton buttonSizeUp;
        /// <summary>
        /// The nine numericUpDownDuration text boxes hold pattern entries 0 to 8 in order; each is
        /// paired with the matching buttonSizeUp and buttonSizeDown.
        /// </summary>
        private System.Windows.Forms.TextBox numericUpDownDuration;
        private System.Windows.Forms.TextBox numericUpDownDuration2;
        private SmartControl.SmartButton buttonSizeDown2;
        private SmartControl.SmartButton buttonSizeUp2;
        private System.Windows.Forms.TextBox numericUpDownDuration3;
        private SmartControl.SmartButton buttonSizeDown3;
        private SmartControl.SmartButton buttonSizeUp3;
        private System.Windows.Forms.TextBox numericUpDownDuration4;
        private SmartControl.SmartButton buttonSizeDown4;
        private SmartControl.SmartButton buttonSizeUp4;
        private System.Windows.Forms.TextBox numericUpDownDuration5;
        private SmartControl.SmartButton buttonSizeDown5;
        private SmartControl.SmartButton buttonSizeUp5;
        private System.Windows.Forms.TextBox numericUpDownDuration6;
        private SmartControl.SmartButton buttonSizeDown6;
        private SmartControl.SmartButton buttonSizeUp6;
        private System.Windows.Forms.TextBox numericUpDownDuration7;
        private SmartControl.SmartButton buttonSizeDown7;
        private SmartControl.SmartButton buttonSizeUp7;
        private System.Windows.Forms.TextBox numericUpDownDuration8;
        private SmartControl.SmartButton buttonSizeDown8;
        private SmartControl.SmartButton buttonSizeUp8;
        private System.Windows.Forms.TextBox numericUpDownDuration9;
        private SmartControl.SmartButton buttonSizeDown9;
        private SmartControl.SmartButton buttonSizeUp9;
        private SmartControl.SmartButton buttonTest;
        private System.Windows.Forms.Panel panelSIP;        

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Position, size and text come from the form's resources through ApplyResources, while
        /// colours are set here. Each button and menu item gets its Click handler here; the text
        /// boxes get no handlers, so typed values are only read when GetPattern runs.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCVibrateForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemOk = new System.Windows.Forms.MenuItem();
			this.menuItemCancel = new System.Windows.Forms.MenuItem();
			this.buttonSizeDown = new SmartControl.SmartButton();
			this.buttonSizeUp = new SmartControl.SmartButton();
			this.numericUpDownDuration = new System.Windows.Forms.TextBox();
			this.numericUpDownDuration2 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown2 = new SmartControl.SmartButton();
			this.buttonSizeUp2 = new SmartControl.SmartButton();
			this.numericUpDownDuration3 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown3 = new SmartControl.SmartButton();
			this.buttonSizeUp3 = new SmartControl.SmartButton();
			this.numericUpDownDuration4 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown4 = new SmartControl.SmartButton();
			this.buttonSizeUp4 = new SmartControl.SmartButton();
			this.numericUpDownDuration5 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown5 = new SmartControl.SmartButton();
			this.buttonSizeUp5 = new SmartControl.SmartButton();
			this.numericUpDownDuration6 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown6 = new SmartControl.SmartButton();
			this.buttonSizeUp6 = new SmartControl.SmartButton();
			this.numericUpDownDuration7 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown7 = new SmartControl.SmartButton();
			this.buttonSizeUp7 = new SmartControl.SmartButton();
			this.numericUpDownDuration8 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown8 = new SmartControl.SmartButton();
			this.buttonSizeUp8 = new SmartControl.SmartButton();
			this.numericUpDownDuration9 = new System.Windows.Forms.TextBox();
			this.buttonSizeDown9 = new SmartControl.SmartButton();
			this.buttonSizeUp9 = new SmartControl.SmartButton();
			this.buttonTest = new SmartControl.SmartButton();
			this.panelSIP = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemOk);
			this.mainMenu1.MenuItems.Add(this.menuItemCancel);
			// 
			// menuItemOk
			// 
			resources.ApplyResources(this.menuItemOk, "menuItemOk");
			this.menuItemOk.Click += new System.EventHandler(this.menuItemOk_Click);
			// 
			// menuItemCancel
			// 
			resources.ApplyResources(this.menuItemCancel, "menuItemCancel");
			this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);
			// 
			// buttonSizeDown
			// 
			this.buttonSizeDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown, "buttonSizeDown");
			this.buttonSizeDown.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown.Name = "buttonSizeDown";
			this.buttonSizeDown.Click += new System.EventHandler(this.buttonSizeDown_Click);
			// 
			// buttonSizeUp
			// 
			this.buttonSizeUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp, "buttonSizeUp");
			this.buttonSizeUp.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp.Name = "buttonSizeUp";
			this.buttonSizeUp.Click += new System.EventHandler(this.buttonSizeUp_Click);
			// 
			// numericUpDownDuration
			// 
			this.numericUpDownDuration.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration, "numericUpDownDuration");
			this.numericUpDownDuration.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration.Name = "numericUpDownDuration";
			// 
			// numericUpDownDuration2
			// 
			this.numericUpDownDuration2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration2, "numericUpDownDuration2");
			this.numericUpDownDuration2.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration2.Name = "numericUpDownDuration2";
			// 
			// buttonSizeDown2
			// 
			this.buttonSizeDown2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown2, "buttonSizeDown2");
			this.buttonSizeDown2.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown2.Name = "buttonSizeDown2";
			this.buttonSizeDown2.Click += new System.EventHandler(this.buttonSizeDown2_Click);
			// 
			// buttonSizeUp2
			// 
			this.buttonSizeUp2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp2, "buttonSizeUp2");
			this.buttonSizeUp2.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp2.Name = "buttonSizeUp2";
			this.buttonSizeUp2.Click += new System.EventHandler(this.buttonSizeUp2_Click);
			// 
			// numericUpDownDuration3
			// 
			this.numericUpDownDuration3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration3, "numericUpDownDuration3");
			this.numericUpDownDuration3.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration3.Name = "numericUpDownDuration3";
			// 
			// buttonSizeDown3
			// 
			this.buttonSizeDown3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown3, "buttonSizeDown3");
			this.buttonSizeDown3.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown3.Name = "buttonSizeDown3";
			this.buttonSizeDown3.Click += new System.EventHandler(this.buttonSizeDown3_Click);
			// 
			// buttonSizeUp3
			// 
			this.buttonSizeUp3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp3, "buttonSizeUp3");
			this.buttonSizeUp3.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp3.Name = "buttonSizeUp3";
			this.buttonSizeUp3.Click += new System.EventHandler(this.buttonSizeUp3_Click);
			// 
			// numericUpDownDuration4
			// 
			this.numericUpDownDuration4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration4, "numericUpDownDuration4");
			this.numericUpDownDuration4.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration4.Name = "numericUpDownDuration4";
			// 
			// buttonSizeDown4
			// 
			this.buttonSizeDown4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown4, "buttonSizeDown4");
			this.buttonSizeDown4.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown4.Name = "buttonSizeDown4";
			this.buttonSizeDown4.Click += new System.EventHandler(this.buttonSizeDown4_Click);
			// 
			// buttonSizeUp4
			// 
			this.buttonSizeUp4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp4, "buttonSizeUp4");
			this.buttonSizeUp4.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp4.Name = "buttonSizeUp4";
			this.buttonSizeUp4.Click += new System.EventHandler(this.buttonSizeUp4_Click);
			// 
			// numericUpDownDuration5
			// 
			this.numericUpDownDuration5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration5, "numericUpDownDuration5");
			this.numericUpDownDuration5.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration5.Name = "numericUpDownDuration5";
			// 
			// buttonSizeDown5
			// 
			this.buttonSizeDown5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown5, "buttonSizeDown5");
			this.buttonSizeDown5.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown5.Name = "buttonSizeDown5";
			this.buttonSizeDown5.Click += new System.EventHandler(this.buttonSizeDown5_Click);
			// 
			// buttonSizeUp5
			// 
			this.buttonSizeUp5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp5, "buttonSizeUp5");
			this.buttonSizeUp5.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp5.Name = "buttonSizeUp5";
			this.buttonSizeUp5.Click += new System.EventHandler(this.buttonSizeUp5_Click);
			// 
			// numericUpDownDuration6
			// 
			this.numericUpDownDuration6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration6, "numericUpDownDuration6");
			this.numericUpDownDuration6.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration6.Name = "numericUpDownDuration6";
			// 
			// buttonSizeDown6
			// 
			this.buttonSizeDown6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown6, "buttonSizeDown6");
			this.buttonSizeDown6.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown6.Name = "buttonSizeDown6";
			this.buttonSizeDown6.Click += new System.EventHandler(this.buttonSizeDown6_Click);
			// 
			// buttonSizeUp6
			// 
			this.buttonSizeUp6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp6, "buttonSizeUp6");
			this.buttonSizeUp6.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp6.Name = "buttonSizeUp6";
			this.buttonSizeUp6.Click += new System.EventHandler(this.buttonSizeUp6_Click);
			// 
			// numericUpDownDuration7
			// 
			this.numericUpDownDuration7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration7, "numericUpDownDuration7");
			this.numericUpDownDuration7.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration7.Name = "numericUpDownDuration7";
			// 
			// buttonSizeDown7
			// 
			this.buttonSizeDown7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown7, "buttonSizeDown7");
			this.buttonSizeDown7.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown7.Name = "buttonSizeDown7";
			this.buttonSizeDown7.Click += new System.EventHandler(this.buttonSizeDown7_Click);
			// 
			// buttonSizeUp7
			// 
			this.buttonSizeUp7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp7, "buttonSizeUp7");
			this.buttonSizeUp7.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp7.Name = "buttonSizeUp7";
			this.buttonSizeUp7.Click += new System.EventHandler(this.buttonSizeUp7_Click);
			// 
			// numericUpDownDuration8
			// 
			this.numericUpDownDuration8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration8, "numericUpDownDuration8");
			this.numericUpDownDuration8.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration8.Name = "numericUpDownDuration8";
			// 
			// buttonSizeDown8
			// 
			this.buttonSizeDown8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown8, "buttonSizeDown8");
			this.buttonSizeDown8.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown8.Name = "buttonSizeDown8";
			this.buttonSizeDown8.Click += new System.EventHandler(this.buttonSizeDown8_Click);
			// 
			// buttonSizeUp8
			// 
			this.buttonSizeUp8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp8, "buttonSizeUp8");
			this.buttonSizeUp8.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp8.Name = "buttonSizeUp8";
			this.buttonSizeUp8.Click += new System.EventHandler(this.buttonSizeUp8_Click);
			// 
			// numericUpDownDuration9
			// 
			this.numericUpDownDuration9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownDuration9, "numericUpDownDuration9");
			this.numericUpDownDuration9.ForeColor = System.Drawing.Color.White;
			this.numericUpDownDuration9.Name = "numericUpDownDuration9";
			// 
			// buttonSizeDown9
			// 
			this.buttonSizeDown9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeDown9, "buttonSizeDown9");
			this.buttonSizeDown9.ForeColor = System.Drawing.Color.White;
			this.buttonSizeDown9.Name = "buttonSizeDown9";
			this.buttonSizeDown9.Click += new System.EventHandler(this.buttonSizeDown9_Click);
			// 
			// buttonSizeUp9
			// 
			this.buttonSizeUp9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonSizeUp9, "buttonSizeUp9");
			this.buttonSizeUp9.ForeColor = System.Drawing.Color.White;
			this.buttonSizeUp9.Name = "buttonSizeUp9";
			this.buttonSizeUp9.Click += new System.EventHandler(this.buttonSizeUp9_Click);
			// 
			// buttonTest
			// 
			this.buttonTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.buttonTest, "buttonTest");
			this.buttonTest.ForeColor = System.Drawing.Color.White;
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// panelSIP
			// 
			resources.ApplyResources(this.panelSIP, "panelSIP");
			this.panelSIP.Name = "panelSIP";
			// 
			// BCVibrateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
			this.Controls.Add(this.panelSIP);
			this.Controls.Add(this.buttonTest);
			this.Controls.Add(this.numericUpDownDuration9);
			this.Controls.Add(this.buttonSizeDown9);
			this.Controls.Add(this.buttonSizeUp9);
			this.Controls.Add(this.numericUpDownDuration8);
			this.Controls.Add(this.buttonSizeDown8);
			this.Controls.Add(this.buttonSizeUp8);
			this.Controls.Add(this.numericUpDownDuration7);
			this.Controls.Add(this.buttonSizeDown7);
			this.Controls.Add(this.buttonSizeUp7);
			this.Controls.Add(this.numericUpDownDuration6);
			this.Controls.Add(this.buttonSizeDown6);
			this.Controls.Add(this.buttonSizeUp6);
			this.Controls.Add(this.numericUpDownDuration5);
			this.Controls.Add(this.buttonSizeDown5);
			this.Controls.Add(this.buttonSizeUp5);
			this.Controls.Add(this.numericUpDownDuration4);
			this.Controls.Add(this.buttonSizeDown4);
			this.Controls.Add(this.buttonSizeUp4);
			this.Controls.Add(this.numericUpDownDuration3);
			this.Controls.Add(this.buttonSizeDown3);
			this.Controls.Add(this.buttonSizeUp3);
			this.Controls.Add(this.numericUpDownDuration2);
			this.Controls.Add(this.buttonSizeDown2);
			this.Controls.Add(this.buttonSizeUp2);
			this.Controls.Add(this.numericUpDownDuration);
			this.Controls.Add(this.buttonSizeDown);
			this.Controls.Add(this.buttonSizeUp);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCVibrateForm";
			this.TopMost = true;
			this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The boxes stay empty until SetInitialized fills them.
        /// </summary>
        public BCVibrateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads a pattern into the boxes. Null or empty input falls back to defaultPattern.
        /// </summary>
        public void SetInitialized( string providedPattern )
        {
            string pattern = string.Empty;

            // apply default value when argument not provided
            if (false == string.IsNullOrEmpty(providedPattern))
            {
                pattern = providedPattern;
            }
            else
            {
                pattern = defaultPattern;
            }

            // populate controls
            string[] durations = new string[9];
            // Pre-filling with "0" makes every box past the loaded entries read as the end marker
            // that GetPattern stops at.
            for (int i = 0; i < 9; i++)
            {
                durations[i] = "0";
            }
            string[] split = pattern.Split(',');
            // Takes at most nine entries and ignores the rest. It stops at the first entry
            // String2Int reads as 0. For example, "75,-75,0,150" leaves the boxes as 75, -75, 0, 0
            // and so on, and the 150 is dropped.
            for (int i = 0; i < split.Length && i < durations.Length; i++)
            {
                int actual = BCSettings.String2Int(split[i]);
                if (actual == 0)
                {
                    break;
                }
                // Stores the split substring, not the parsed number, so any spacing around an
                // entry stays visible in its box.
                durations[i] = split[i];
            }

            numericUpDownDuration.Text = durations[0];
            numericUpDownDuration2.Text = durations[1];
            numericUpDownDuration3.Text = durations[2];
            numericUpDownDuration4.Text = durations[3];
            numericUpDownDuration5.Text = durations[4];
            numericUpDownDuration6.Text = durations[5];
            numericUpDownDuration7.Text = durations[6];
            numericUpDownDuration8.Text = durations[7];
            numericUpDownDuration9.Text = durations[8];
        }

        /// <summary>
        /// Rebuilds the pattern from the boxes. Each box is parsed with String2Int, and the loop
        /// ends at the first zero. Boxes 75, -75, 150, 0, 20 give "75,-75,150", and the later 20 is
        /// lost. If the first box reads as 0, the result is an empty string.
        /// </summary>
        public string GetPattern()
        {
            // Get durations
            string[] durations = new string[9];
            durations[0] = numericUpDownDuration.Text;
            durations[1] = numericUpDownDuration2.Text;
            durations[2] = numericUpDownDuration3.Text;
            durations[3] = numericUpDownDuration4.Text;
            durations[4] = numericUpDownDuration5.Text;
            durations[5] = numericUpDownDuration6.Text;
            durations[6] = numericUpDownDuration7.Text;
            durations[7] = numericUpDownDuration8.Text;
            durations[8] = numericUpDownDuration9.Text;            

            string pattern = string.Empty;
            for (int i = 0; i < 9; i++)
            {
                int actual = BCSettings.String2Int(durations[i]);
                if (actual == 0)
                {
                    break;
                }
                // The first entry goes in without a leading comma; each later one is appended
                // after a comma.
                if (i == 0)
                {
                    pattern = "" + actual;
                }
                else
                {
                    pattern = pattern + "," + actual;
                }
            }

            return pattern;
        }


        /// <summary>
        /// DialogResult is set before Close so the form's result is already OK when it closes.
        /// </summary>
        private void menuItemOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Marks the dialog as cancelled; the boxes are left as they are.
        /// </summary>
        private void menuItemCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }       

        /// <summary>
        /// Each up handler parses its box, adds one and writes it back through Int2String. A box
        /// that String2Int reads as 0 becomes 1. A negative entry moves toward zero, so -75 becomes
        /// -74.
        /// </summary>
        private void buttonSizeUp_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration.Text );
            value += 1;
            numericUpDownDuration.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp2_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration2.Text );
            value += 1;
            numericUpDownDuration2.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp3_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration3.Text );
            value += 1;
            numericUpDownDuration3.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp4_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration4.Text );
            value += 1;
            numericUpDownDuration4.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp5_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration5.Text );
            value += 1;
            numericUpDownDuration5.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp6_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration6.Text );
            value += 1;
            numericUpDownDuration6.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp7_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration7.Text );
            value += 1;
            numericUpDownDuration7.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp8_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration8.Text );
            value += 1;
            numericUpDownDuration8.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeUp9_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int( numericUpDownDuration9.Text );
            value += 1;
            numericUpDownDuration9.Text = BCSettings.Int2String(value);
        }

        /// <summary>
        /// Each down handler subtracts one from its box. Stepping 1 to 0 turns that box into the
        /// end of the pattern for GetPattern. Stepping further gives negative entries such as -1,
        /// like those in the default pattern.
        /// </summary>
        private void buttonSizeDown_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration.Text);
            value -= 1;
            numericUpDownDuration.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown2_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration2.Text);
            value -= 1;
            numericUpDownDuration2.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown3_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration3.Text);
            value -= 1;
            numericUpDownDuration3.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown4_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration4.Text);
            value -= 1;
            numericUpDownDuration4.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown5_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration5.Text);
            value -= 1;
            numericUpDownDuration5.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown6_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration6.Text);
            value -= 1;
            numericUpDownDuration6.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown7_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration7.Text);
            value -= 1;
            numericUpDownDuration7.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown8_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration8.Text);
            value -= 1;
            numericUpDownDuration8.Text = BCSettings.Int2String(value);
        }

        private void buttonSizeDown9_Click(object sender, EventArgs e)
        {
            int value = BCSettings.String2Int(numericUpDownDuration9.Text);
            value -= 1;
            numericUpDownDuration9.Text = BCSettings.Int2String(value);
        }

        /// <summary>
        /// Sends the current pattern to BCSettings.VibrateTest and then reports a settings change
        /// through BCActions.ActionSettingsChanged.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            string pattern = GetPattern();
            // Only a non-empty pattern is written back. An empty one would make SetInitialized
            // load defaultPattern and overwrite the boxes. Writing back resets every box after the
            // first zero to "0", so the boxes match what is tested.
            if (false == string.IsNullOrEmpty(pattern))
            {
                SetInitialized( pattern );
            }
            // Runs even when the pattern is empty, since the guard above only covers the
            // write-back.
            BCSettings.VibrateTest(pattern);
            BCActions.ActionSettingsChanged();
        }
        
    }
}
