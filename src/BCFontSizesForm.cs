/*
 * Edits twelve rows of font settings, each shown on a button as size,name with an optional third
 * bold field. GetInstance keeps one form alive until it is closed; hiding keeps it for reuse. Init
 * and FillInfo copy BCSettings into the buttons while the initialized flag is false, which blocks
 * AutoSave. A button click opens a modal picker, writes its result back, and AutoSave parses all
 * twelve buttons into BCSettings, saves, then refills the buttons from the stored values. The size
 * goes to the portrait or landscape slot according to the current screen shape; name and bold are
 * shared by both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


namespace BattConfig
{
    // BC Font sizes form settings methods
    public class BCFontsizesForm : System.Windows.Forms.Form
    {
        // BCFontsizesForm singleton instance
        private static BCFontsizesForm instance;
        /// <summary>
        /// False while the buttons are being filled; AutoSave returns early then. Once true, Init
        /// does nothing further for this instance.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Created on first pick and reused for later picks.
        /// </summary>
        private BCFontPickerForm bcFontPicker;

        // BCFontsizesForm Constructor
        public BCFontsizesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Initialize form
            Init();
        }

        private void Init()
        {
            if (initialized) return;
            try
            {
                // Set true afterwards even if FillInfo throws, so the error is shown once and the
                // form stays usable.
                initialized = false; // do not do autosave
                FillInfo();
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in Init Form: " + ex.Message);
            }
            initialized = true;
        }

        public void InitAndShow()
        {
            Init();
            this.Show();
        }

        // get fontsize from text format = <fontsize>,<fontname>;
        private int GetFontSize(string text)
        {
            // Text must contain a comma: 16,Tahoma gives 16.
            int index = text.IndexOf(",");
            string size = text.Substring(0, index);
            int fontSize = BCSettings.String2Int(size);
            return fontSize;
        }

        private void SetFontString(int row, string text)
        {
            int fontSize = 16;
            string fontName = "Tahoma";
            int fontType = 0;
            // format = <fontsize>,<fontname>;
            string[] fsfn = text.Split(',');
            int count = 0;
            if (fsfn != null) count = fsfn.Length;
            if (count >= 1) // fontsize
                fontSize = BCSettings.String2Int(fsfn[0]);
            if (count >= 2) // fontname
                fontName = fsfn[1].Trim();
            if (count >= 3) // bold = 1
                fontType = 1;

            // Only the size differs between orientations.
            if (BCActions.IsPortrait())
                BCSettings.FontSize(row, fontSize);
            else
                BCSettings.FontSizeLandscape(row, fontSize);

            BCSettings.FontName(row, fontName);
            BCSettings.FontType(row, fontType);
        }

        private string GetFontString(int row)
        {
           int fontSize;
           if (BCActions.IsPortrait())
               fontSize = BCSettings.FontSize(row);
           else
               fontSize = BCSettings.FontSizeLandscape(row);

            string fontName = BCSettings.FontName(row);
            int fontType = BCSettings.FontType(row);
            fontName = fontName.Trim();
            // Example: size 14, name Verdana, type 1 gives 14,Verdana plus a comma and the bold
            // label text, which SetFontString reads back as bold.
            return "" + fontSize +  "," + fontName + ((fontType == 1) ? "," + labelBold.Text : "");
        }

        // FillInfo: fill fonts info
        private void FillInfo()
        {
            // Row numbers 1 to 12 match the button number suffixes.
            this.numericUpDownFontSize1.Text = GetFontString(1);
            this.numericUpDownFontSize2.Text = GetFontString(2);
            this.numericUpDownFontSize3.Text = GetFontString(3);
            this.numericUpDownFontSize4.Text = GetFontString(4);
            this.numericUpDownFontSize5.Text = GetFontString(5);
            this.numericUpDownFontSize6.Text = GetFontString(6);
            this.numericUpDownFontSize7.Text = GetFontString(7);
            this.numericUpDownFontSize8.Text = GetFontString(8);
            this.numericUpDownFontSize9.Text = GetFontString(9);
            this.numericUpDownFontSize10.Text = GetFontString(10);
            this.numericUpDownFontSize11.Text = GetFontString(11);
            this.numericUpDownFontSize12.Text = GetFontString(12);
        }

        // GetInstance: get form instance
        public static BCFontsizesForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCFontsizesForm();
                // Clearing the instance on close makes the next call build a fresh form.
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }

        private static void OnFormInstanceClosed(Object sender, EventArgs args)
        {
            instance = null;
        }

        private void AutoSave()
        {
            if (BCLog.LogDebug) BCLog.Debug("AutoSave()");
            if (!initialized)
            {
                if (BCLog.LogDebug) BCLog.Debug("AutoSave cancelled, not yet initialized");
                return;
            }
            try
            {
                // Every row is written back, not only the one just picked.
                SetFontString(1,numericUpDownFontSize1.Text); 
                SetFontString(2,numericUpDownFontSize2.Text); 
                SetFontString(3,numericUpDownFontSize3.Text); 
                SetFontString(4,numericUpDownFontSize4.Text); 
                SetFontString(5,numericUpDownFontSize5.Text); 
                SetFontString(6,numericUpDownFontSize6.Text); 
                SetFontString(7,numericUpDownFontSize7.Text);
                SetFontString(8,numericUpDownFontSize8.Text); 
                SetFontString(9,numericUpDownFontSize9.Text); 
                SetFontString(10,numericUpDownFontSize10.Text);
                SetFontString(11,numericUpDownFontSize11.Text); 
                SetFontString(12,numericUpDownFontSize12.Text); 

                BCSettings.AutoSave();

                // Refilling rewrites each button in its stored, normalized form, for example with
                // a trimmed name or the default Tahoma.
                initialized = false; // don't do autosave
                FillInfo();
                initialized = true;
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in AutoSave: " + ex.Message);
            }
        }

        private void buttonSameLandscape_Click(object sender, System.EventArgs e)
        {
            // Copies the portrait size into the landscape slot for each row in BCSettings only;
            // the buttons are not refilled here.
            for (int row = 1; row <= BCSettings.MAX_INFO_ROWS; ++row)
            {
                BCSettings.FontSizeLandscape(row, BCSettings.FontSize(row));
            }
        }

        private void menuItemIndex_Click(object sender, System.EventArgs e)
        {
            // Saves before leaving; hiding rather than closing keeps this singleton.
            AutoSave();
            BCIndexForm.GetInstance().Owner = this.Owner;
            BCIndexForm.GetInstance().InitAndShow();
            this.Hide();
        }

        private void menuItemNext_Click(object sender, System.EventArgs e)
        {
            // No AutoSave here; each pick has already saved.
            BCFormatsForm.GetInstance().Owner = this.Owner;
            BCFormatsForm.GetInstance().InitAndShow();
            this.Hide();
        }

        // PickFont
        private string PickFont(int row, string fontString)
        {
            if (BCLog.LogDebug) BCLog.Debug("PickFont: " + row);
            if (bcFontPicker == null) bcFontPicker = new BCFontPickerForm();
            bcFontPicker.SetInitialized(row);
            // This form stays hidden while the modal picker is open and is shown again after it
            // returns.
            this.Hide();
            bcFontPicker.ShowDialog();
            this.Show();
            // Any other result keeps the text passed in, so cancelling changes nothing.
            if (bcFontPicker.DialogResult == DialogResult.OK) // select = OK
            {
                fontString = bcFontPicker.GetFontString();
            }
            bcFontPicker.Hide();
            if (BCLog.LogDebug) BCLog.Debug("PickFont picked: " + fontString);
            return fontString;
        }

        /// <summary>
        /// Each row handler follows the same pattern: pick for its row, then save all rows.
        /// </summary>
        private void numericUpDownFontSize1_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize1.Text = PickFont(1, numericUpDownFontSize1.Text);
            AutoSave();
        }

        private void numericUpDownFontSize2_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize2.Text = PickFont(2, numericUpDownFontSize2.Text);
            AutoSave();
        }

        private void numericUpDownFontSize3_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize3.Text = PickFont(3, numericUpDownFontSize3.Text);
            AutoSave();
        }

        private void numericUpDownFontSize4_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize4.Text = PickFont(4, numericUpDownFontSize4.Text);
            AutoSave();
        }

        private void numericUpDownFontSize5_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize5.Text = PickFont(5, numericUpDownFontSize5.Text);
            AutoSave();
        }

        private void numericUpDownFontSize6_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize6.Text = PickFont(6, numericUpDownFontSize6.Text);
            AutoSave();
        }

        private void numericUpDownFontSize7_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize7.Text = PickFont(7, numericUpDownFontSize7.Text);
            AutoSave();
        }

        private void numericUpDownFontSize8_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize8.Text = PickFont(8, numericUpDownFontSize8.Text);
            AutoSave();
        }

        private void numericUpDownFontSize9_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize9.Text = PickFont(9, numericUpDownFontSize9.Text);
            AutoSave();
        }

        private void numericUpDownFontSize10_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize10.Text = PickFont(10, numericUpDownFontSize10.Text);
            AutoSave();
        }

        private void numericUpDownFontSize11_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize11.Text = PickFont(11, numericUpDownFontSize11.Text);
            AutoSave();
        }

        private void numericUpDownFontSize12_Click(object sender, System.EventArgs e)
        {
            numericUpDownFontSize12.Text = PickFont(12, numericUpDownFontSize12.Text);
            AutoSave();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private SmartControl.SmartButton buttonSameLandscape;
        private System.Windows.Forms.MenuItem menuItemIndex;
        private System.Windows.Forms.MenuItem menuItemNext;
        private SmartControl.SmartButton numericUpDownFontSize1;
        private SmartControl.SmartButton numericUpDownFontSize2;
        private SmartControl.SmartButton numericUpDownFontSize3;
        private SmartControl.SmartButton numericUpDownFontSize4;
        private SmartControl.SmartButton numericUpDownFontSize5;
        private SmartControl.SmartButton numericUpDownFontSize6;
        /// <summary>
        /// Its text is the bold marker GetFontString appends.
        /// </summary>
        private System.Windows.Forms.Label labelBold;
        private SmartControl.SmartButton numericUpDownFontSize12;
        private SmartControl.SmartButton numericUpDownFontSize11;
        private SmartControl.SmartButton numericUpDownFontSize10;
        private SmartControl.SmartButton numericUpDownFontSize9;
        private SmartControl.SmartButton numericUpDownFontSize8;
        private SmartControl.SmartButton numericUpDownFontSize7;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Controls added to the form are disposed by base.Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(BCFontsizesForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemIndex = new System.Windows.Forms.MenuItem();
            this.menuItemNext = new System.Windows.Forms.MenuItem();
            this.buttonSameLandscape = new SmartControl.SmartButton();
            this.numericUpDownFontSize1 = new SmartControl.SmartButton();
            this.numericUpDownFontSize2 = new SmartControl.SmartButton();
            this.numericUpDownFontSize3 = new SmartControl.SmartButton();
            this.numericUpDownFontSize4 = new SmartControl.SmartButton();
            this.numericUpDownFontSize5 = new SmartControl.SmartButton();
            this.numericUpDownFontSize6 = new SmartControl.SmartButton();
            this.labelBold = new System.Windows.Forms.Label();
            this.numericUpDownFontSize12 = new SmartControl.SmartButton();
            this.numericUpDownFontSize11 = new SmartControl.SmartButton();
            this.numericUpDownFontSize10 = new SmartControl.SmartButton();
            this.numericUpDownFontSize9 = new SmartControl.SmartButton();
            this.numericUpDownFontSize8 = new SmartControl.SmartButton();
            this.numericUpDownFontSize7 = new SmartControl.SmartButton();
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
            // buttonSameLandscape
            // 
            this.buttonSameLandscape.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonSameLandscape, "buttonSameLandscape");
            this.buttonSameLandscape.ForeColor = System.Drawing.Color.White;
            this.buttonSameLandscape.Name = "buttonSameLandscape";
            this.buttonSameLandscape.Click += new System.EventHandler(this.buttonSameLandscape_Click);
            // 
            // numericUpDownFontSize1
            // 
            this.numericUpDownFontSize1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize1, "numericUpDownFontSize1");
            this.numericUpDownFontSize1.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize1.Name = "numericUpDownFontSize1";
            this.numericUpDownFontSize1.Click += new System.EventHandler(this.numericUpDownFontSize1_Click);
            // 
            // numericUpDownFontSize2
            // 
            this.numericUpDownFontSize2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize2, "numericUpDownFontSize2");
            this.numericUpDownFontSize2.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize2.Name = "numericUpDownFontSize2";
            this.numericUpDownFontSize2.Click += new System.EventHandler(this.numericUpDownFontSize2_Click);
            // 
            // numericUpDownFontSize3
            // 
            this.numericUpDownFontSize3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize3, "numericUpDownFontSize3");
            this.numericUpDownFontSize3.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize3.Name = "numericUpDownFontSize3";
            this.numericUpDownFontSize3.Click += new System.EventHandler(this.numericUpDownFontSize3_Click);
            // 
            // numericUpDownFontSize4
            // 
            this.numericUpDownFontSize4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize4, "numericUpDownFontSize4");
            this.numericUpDownFontSize4.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize4.Name = "numericUpDownFontSize4";
            this.numericUpDownFontSize4.Click += new System.EventHandler(this.numericUpDownFontSize4_Click);
            // 
            // numericUpDownFontSize5
            // 
            this.numericUpDownFontSize5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize5, "numericUpDownFontSize5");
            this.numericUpDownFontSize5.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize5.Name = "numericUpDownFontSize5";
            this.numericUpDownFontSize5.Click += new System.EventHandler(this.numericUpDownFontSize5_Click);
            // 
            // numericUpDownFontSize6
            // 
            this.numericUpDownFontSize6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize6, "numericUpDownFontSize6");
            this.numericUpDownFontSize6.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize6.Name = "numericUpDownFontSize6";
            this.numericUpDownFontSize6.Click += new System.EventHandler(this.numericUpDownFontSize6_Click);
            // 
            // labelBold
            // 
            resources.ApplyResources(this.labelBold, "labelBold");
            this.labelBold.ForeColor = System.Drawing.Color.White;
            this.labelBold.Name = "labelBold";
            // 
            // numericUpDownFontSize12
            // 
            this.numericUpDownFontSize12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize12, "numericUpDownFontSize12");
            this.numericUpDownFontSize12.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize12.Name = "numericUpDownFontSize12";
            this.numericUpDownFontSize12.Click += new System.EventHandler(this.numericUpDownFontSize12_Click);
            // 
            // numericUpDownFontSize11
            // 
            this.numericUpDownFontSize11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize11, "numericUpDownFontSize11");
            this.numericUpDownFontSize11.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize11.Name = "numericUpDownFontSize11";
            this.numericUpDownFontSize11.Click += new System.EventHandler(this.numericUpDownFontSize11_Click);
            // 
            // numericUpDownFontSize10
            // 
            this.numericUpDownFontSize10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize10, "numericUpDownFontSize10");
            this.numericUpDownFontSize10.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize10.Name = "numericUpDownFontSize10";
            this.numericUpDownFontSize10.Click += new System.EventHandler(this.numericUpDownFontSize10_Click);
            // 
            // numericUpDownFontSize9
            // 
            this.numericUpDownFontSize9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize9, "numericUpDownFontSize9");
            this.numericUpDownFontSize9.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize9.Name = "numericUpDownFontSize9";
            this.numericUpDownFontSize9.Click += new System.EventHandler(this.numericUpDownFontSize9_Click);
            // 
            // numericUpDownFontSize8
            // 
            this.numericUpDownFontSize8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize8, "numericUpDownFontSize8");
            this.numericUpDownFontSize8.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize8.Name = "numericUpDownFontSize8";
            this.numericUpDownFontSize8.Click += new System.EventHandler(this.numericUpDownFontSize8_Click);
            // 
            // numericUpDownFontSize7
            // 
            this.numericUpDownFontSize7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownFontSize7, "numericUpDownFontSize7");
            this.numericUpDownFontSize7.ForeColor = System.Drawing.Color.White;
            this.numericUpDownFontSize7.Name = "numericUpDownFontSize7";
            this.numericUpDownFontSize7.Click += new System.EventHandler(this.numericUpDownFontSize7_Click);
            // 
            // BCFontsizesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F,192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.numericUpDownFontSize12);
            this.Controls.Add(this.numericUpDownFontSize11);
            this.Controls.Add(this.numericUpDownFontSize10);
            this.Controls.Add(this.numericUpDownFontSize9);
            this.Controls.Add(this.numericUpDownFontSize8);
            this.Controls.Add(this.numericUpDownFontSize7);
            this.Controls.Add(this.labelBold);
            this.Controls.Add(this.numericUpDownFontSize6);
            this.Controls.Add(this.numericUpDownFontSize5);
            this.Controls.Add(this.numericUpDownFontSize4);
            this.Controls.Add(this.numericUpDownFontSize3);
            this.Controls.Add(this.numericUpDownFontSize2);
            this.Controls.Add(this.numericUpDownFontSize1);
            this.Controls.Add(this.buttonSameLandscape);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCFontsizesForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
