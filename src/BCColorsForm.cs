/*
 * Edits the clock's colours, the level colours, the battery and memory thresholds and the
 * background image paths, writing each change straight into BCSettings. GetInstance hands out one
 * cached form and drops it when the form closes, so the next request builds a new one. Init copies
 * settings into the controls, and AutoSave does the reverse for the thresholds, recolours every
 * button from BCSettings and then persists. Colour buttons go through PickColor, which hides this
 * form while a shared picker runs modally and returns the choice packed as an int. The menu items
 * save first and then hand control to the index or log form, passing on this form's Owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Text.RegularExpressions;

namespace BattConfig
{
    /// <summary>
    /// Summary description for BCColorsForm.
    /// </summary>
    public partial class BCColorsForm : System.Windows.Forms.Form, BCIForm
    {
        /// <summary>
        /// The one cached form returned by GetInstance; OnFormInstanceClosed sets it back to null.
        /// </summary>
        private static BCColorsForm instance;

        /// <summary>
        /// Each form's own flag: Init only calls FillInfo when it is true, and AutoSave
        /// does nothing while it is false. Init and FillInfo set it true; only FillInfo sets it back
        /// to false, while it fills the row controls.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemIndex;
        private System.Windows.Forms.MenuItem menuItemNext;
        private SmartControl.SmartButton buttonMDown;
        private SmartControl.SmartButton buttonMUp;
        private SmartControl.SmartButton buttonLDown;
        private SmartControl.SmartButton buttonLUp;
        private SmartControl.SmartButton buttonBackImage;
        private SmartControl.SmartButton buttonColourHigh;
        private SmartControl.SmartButton buttonColourMedium;
        private SmartControl.SmartButton buttonColourLow;
        private SmartControl.SmartButton buttonColor1;
        private SmartControl.SmartButton buttonBackground;
        private SmartControl.SmartButton buttonColor2;
        private SmartControl.SmartButton buttonSameLandscape;
        private SmartControl.SmartButton buttonColor3;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelMemory;
        private SmartControl.SmartButton buttonLMemoryUp;
        private SmartControl.SmartButton buttonLMemoryDown;
        private SmartControl.SmartButton buttonMMemoryUp;
        private SmartControl.SmartButton buttonMMemoryDown;
        private SmartControl.SmartButton buttonColor6;
        private SmartControl.SmartButton buttonColor5;
        private SmartControl.SmartButton buttonColor4;
        private SmartControl.SmartButton smartButtonGradient;
        /// <summary>
        /// The thresholds are held as text; String2Int parses them on every up/down click and in
        /// AutoSave, and Int2String writes them back.
        /// </summary>
        private System.Windows.Forms.TextBox numericUpDownLow;
        private System.Windows.Forms.TextBox numericUpDownMedium;
        private System.Windows.Forms.TextBox numericUpDownLowMemory;
        private System.Windows.Forms.TextBox numericUpDownMediumMemory;
        private SmartControl.SmartButton buttonColor7;
        private SmartControl.SmartButton buttonColor8;
        private SmartControl.SmartButton buttonColor12;
        private SmartControl.SmartButton buttonColor11;
        private SmartControl.SmartButton buttonColor10;
        private SmartControl.SmartButton buttonColor9;
        /// <summary>
        /// The soft input panel; its EnabledChanged handler shows panelSIP and sizes it.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Panel panelSIP;

        /// <summary>
        /// InitializeComponent must run before Init, because Init writes into the controls it
        /// creates.
        /// </summary>
        public BCColorsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Init();
        }
        /// <summary>
        /// Loads the four thresholds into the text boxes and sets each colour button's text colour
        /// from BCSettings. The background and gradient buttons also take their back colour from
        /// the two background settings. It then shows row 1 in the row controls (FillInfo).
        /// </summary>
        private void Init()
        {
            if (initialized)
            {
                FillInfo();
                return;
            }
            try
            {
                initialized = false;

                numericUpDownLow.Text = BCSettings.Int2String(BCSettings.ThresholdLow);
                numericUpDownMedium.Text = BCSettings.Int2String(BCSettings.ThresholdMedium);
                numericUpDownLowMemory.Text = BCSettings.Int2String(BCSettings.ThresholdLowMemory);
                numericUpDownMediumMemory.Text = BCSettings.Int2String(BCSettings.ThresholdMediumMemory);

                buttonBackground.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
                // The background and gradient buttons use digit colour 1 as their text colour, so
                // each shows the first digit colour against that background.
                buttonBackground.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));
                smartButtonGradient.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackgroundRight);
                smartButtonGradient.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));

                buttonColor1.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));
                buttonColor2.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(2));
                buttonColor3.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(3));
                buttonColor4.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(4));
                buttonColor5.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(5));
                buttonColor6.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(6));
                buttonColor7.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(7));
                buttonColor8.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(8));
                buttonColor9.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(9));
                buttonColor10.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(10));
                buttonColor11.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(11));
                buttonColor12.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(12));
                buttonColourLow.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdLowColor);
                buttonColourMedium.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdMediumColor);
                buttonColourHigh.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdHighColor);

                BCContentForm.GetInstance();

                selectionInfo = 1;
                FillInfo();
            }
            catch (Exception e)
            {
                // An exception from any setting stops the loading here; the controls set so far
                // keep their values and the rest keep their designer colours.
                BCActions.Error("Error in Init Form: " + e.Message);
            }
            // Set even after a failed load, so AutoSave is not blocked for good by one error.
            initialized = true;
        }

        /// <summary>
        /// Init only calls FillInfo once the flag is set, so after the first load this mostly just
        /// shows the form.
        /// </summary>
        public void InitAndShow()
        {
            Init();
            this.Show();
        }

        /// <summary>
        /// Creates the form on first use. The Closed handler clears the cache, so a form that has
        /// been closed is never handed out again.
        /// </summary>
        public static BCColorsForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCColorsForm();
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }
        private static void OnFormInstanceClosed(object sender, System.EventArgs args)
        {
            instance = null;
        }

        /// <summary>
        /// Parses the four threshold boxes into BCSettings. It then refreshes every colour button
        /// from BCSettings, where the picker handlers have already stored their result, and finally
        /// calls BCSettings.AutoSave and then FillInfo. It returns at once until Init has set the flag.
        /// The selected row's low and high values are stored along with the thresholds.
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
                BCSettings.ThresholdLow = BCSettings.String2Int(numericUpDownLow.Text);
                BCSettings.ThresholdMedium = BCSettings.String2Int(numericUpDownMedium.Text);
                BCSettings.ThresholdLowMemory = BCSettings.String2Int(numericUpDownLowMemory.Text);
                BCSettings.ThresholdMediumMemory = BCSettings.String2Int(numericUpDownMediumMemory.Text);

                int battClockInfo = BCSettings.BattClockInfo(selectionInfo);

                BCSettings.ColorHighValue(battClockInfo, BCSettings.String2Int(numericUpDownHigh.Text));
                BCSettings.ColorLowValue(battClockInfo, BCSettings.String2Int(numericUpDownLowValue.Text));

                buttonBackground.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackground);
                buttonBackground.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));
                smartButtonGradient.BackColor = BCSettings.ColorFromArgb(BCSettings.ClockBackgroundRight);
                smartButtonGradient.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));


                buttonColor1.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(1));
                buttonColor2.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(2));
                buttonColor3.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(3));
                buttonColor4.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(4));
                buttonColor5.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(5));
                buttonColor6.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(6));
                buttonColor7.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(7));
                buttonColor8.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(8));
                buttonColor9.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(9));
                buttonColor10.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(10));
                buttonColor11.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(11));
                buttonColor12.ForeColor = BCSettings.ColorFromArgb(BCSettings.ClockForeground(12));
                buttonColourLow.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdLowColor);
                buttonColourMedium.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdMediumColor);
                buttonColourHigh.ForeColor = BCSettings.ColorFromArgb(BCSettings.ThresholdHighColor);
                BCSettings.AutoSave();

                FillInfo();
            }
            catch (Exception e)
            {
                // An exception at any step skips all later steps, including the final
                // BCSettings.AutoSave.
                BCActions.Error("Error in AutoSave: " + e.Message);
            }
        }
        /// <summary>
        /// Opens the shared picker preset to color, with what telling it which setting is being
        /// edited; the callers here pass codes 1 to 17. This form is hidden while ShowDialog blocks
        /// and is shown again afterwards. On cancel the input is returned unchanged, so callers can
        /// always assign the result.
        /// </summary>
        private int PickColor(int color, int what)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("PickColor: "+color);
            }
            BCPicker cp = BCSettings.GetBCPicker();
            cp.BehindColor = BCSettings.ColorFromArgb(color);
            cp.SetInitialized(what);
            this.Hide();
            cp.ShowDialog();
            this.Show();
            if (cp.DialogResult == DialogResult.OK)
            {
                // Packs red into the low byte and blue into the high byte, and drops alpha; for
                // example R=255, G=128, B=0 gives 255 + 128*256 + 0 = 33023.
                color = cp.BehindColor.R + cp.BehindColor.G*256 + cp.BehindColor.B*256*256;
            }
            // The picker comes from BCSettings.GetBCPicker, so it is only hidden here, not
            // disposed.
            cp.Hide();
            if (BCLog.LogDebug)
            {
                BCLog.Debug("PickColor picked: "+color);
            }
            return color;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCColorsForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemIndex = new System.Windows.Forms.MenuItem();
            this.menuItemNext = new System.Windows.Forms.MenuItem();
            this.buttonMDown = new SmartControl.SmartButton();
            this.buttonMUp = new SmartControl.SmartButton();
            this.buttonLDown = new SmartControl.SmartButton();
            this.buttonLUp = new SmartControl.SmartButton();
            this.buttonBackImage = new SmartControl.SmartButton();
            this.buttonColourHigh = new SmartControl.SmartButton();
            this.buttonColourMedium = new SmartControl.SmartButton();
            this.buttonColourLow = new SmartControl.SmartButton();
            this.buttonColor1 = new SmartControl.SmartButton();
            this.buttonBackground = new SmartControl.SmartButton();
            this.buttonColor2 = new SmartControl.SmartButton();
            this.buttonSameLandscape = new SmartControl.SmartButton();
            this.buttonColor3 = new SmartControl.SmartButton();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelMemory = new System.Windows.Forms.Label();
            this.buttonLMemoryUp = new SmartControl.SmartButton();
            this.buttonLMemoryDown = new SmartControl.SmartButton();
            this.buttonMMemoryUp = new SmartControl.SmartButton();
            this.buttonMMemoryDown = new SmartControl.SmartButton();
            this.buttonColor6 = new SmartControl.SmartButton();
            this.buttonColor5 = new SmartControl.SmartButton();
            this.buttonColor4 = new SmartControl.SmartButton();
            this.smartButtonGradient = new SmartControl.SmartButton();
            this.numericUpDownLow = new System.Windows.Forms.TextBox();
            this.numericUpDownMedium = new System.Windows.Forms.TextBox();
            this.numericUpDownLowMemory = new System.Windows.Forms.TextBox();
            this.numericUpDownMediumMemory = new System.Windows.Forms.TextBox();
            this.buttonColor7 = new SmartControl.SmartButton();
            this.buttonColor8 = new SmartControl.SmartButton();
            this.buttonColor12 = new SmartControl.SmartButton();
            this.buttonColor11 = new SmartControl.SmartButton();
            this.buttonColor10 = new SmartControl.SmartButton();
            this.buttonColor9 = new SmartControl.SmartButton();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.smartButtonInfoText = new SmartControl.SmartButton();
            this.smartButtonInfoNumber = new SmartControl.SmartButton();
            this.buttonRow1Down = new SmartControl.SmartButton();
            this.buttonRow1Up = new SmartControl.SmartButton();
            this.buttonHighDown = new SmartControl.SmartButton();
            this.buttonHighUp = new SmartControl.SmartButton();
            this.numericUpDownHigh = new System.Windows.Forms.TextBox();
            this.numericUpDownLowValue = new System.Windows.Forms.TextBox();
            this.buttonLowDown = new SmartControl.SmartButton();
            this.buttonLowUp = new SmartControl.SmartButton();
            this.smartButtonColourHigh = new SmartControl.SmartButton();
            this.smartButtonColourMedium = new SmartControl.SmartButton();
            this.smartButtonColourLow = new SmartControl.SmartButton();
            this.smartButtonSoundLow = new SmartControl.SmartButton();
            this.smartButtonSoundMedium = new SmartControl.SmartButton();
            this.smartButtonSoundHigh = new SmartControl.SmartButton();
            this.smartButtonVibrateHigh = new SmartControl.SmartButton();
            this.smartButtonVibrateMedium = new SmartControl.SmartButton();
            this.smartButtonVibrateLow = new SmartControl.SmartButton();
            this.labelSound = new System.Windows.Forms.Label();
            this.labelVibrate = new System.Windows.Forms.Label();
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
            // buttonBackImage
            // 
            this.buttonBackImage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonBackImage, "buttonBackImage");
            this.buttonBackImage.ForeColor = System.Drawing.Color.White;
            this.buttonBackImage.Name = "buttonBackImage";
            this.buttonBackImage.Click += new System.EventHandler(this.buttonBackImage_Click);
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
            // buttonColor1
            // 
            this.buttonColor1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor1, "buttonColor1");
            this.buttonColor1.ForeColor = System.Drawing.Color.White;
            this.buttonColor1.Name = "buttonColor1";
            this.buttonColor1.Click += new System.EventHandler(this.buttonColor1_Click);
            // 
            // buttonBackground
            // 
            this.buttonBackground.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonBackground, "buttonBackground");
            this.buttonBackground.ForeColor = System.Drawing.Color.White;
            this.buttonBackground.Name = "buttonBackground";
            this.buttonBackground.Click += new System.EventHandler(this.buttonBackground_Click);
            // 
            // buttonColor2
            // 
            this.buttonColor2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor2, "buttonColor2");
            this.buttonColor2.ForeColor = System.Drawing.Color.White;
            this.buttonColor2.Name = "buttonColor2";
            this.buttonColor2.Click += new System.EventHandler(this.buttonColor2_Click);
            // 
            // buttonSameLandscape
            // 
            this.buttonSameLandscape.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonSameLandscape, "buttonSameLandscape");
            this.buttonSameLandscape.ForeColor = System.Drawing.Color.White;
            this.buttonSameLandscape.Name = "buttonSameLandscape";
            this.buttonSameLandscape.Click += new System.EventHandler(this.buttonSameLandscape_Click);
            // 
            // buttonColor3
            // 
            this.buttonColor3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor3, "buttonColor3");
            this.buttonColor3.ForeColor = System.Drawing.Color.White;
            this.buttonColor3.Name = "buttonColor3";
            this.buttonColor3.Click += new System.EventHandler(this.buttonColor3_Click);
            // 
            // labelBattery
            // 
            this.labelBattery.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelBattery, "labelBattery");
            this.labelBattery.Name = "labelBattery";
            // 
            // labelMemory
            // 
            this.labelMemory.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelMemory, "labelMemory");
            this.labelMemory.Name = "labelMemory";
            // 
            // buttonLMemoryUp
            // 
            this.buttonLMemoryUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLMemoryUp, "buttonLMemoryUp");
            this.buttonLMemoryUp.ForeColor = System.Drawing.Color.White;
            this.buttonLMemoryUp.Name = "buttonLMemoryUp";
            this.buttonLMemoryUp.Click += new System.EventHandler(this.buttonLMemoryUp_Click);
            // 
            // buttonLMemoryDown
            // 
            this.buttonLMemoryDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLMemoryDown, "buttonLMemoryDown");
            this.buttonLMemoryDown.ForeColor = System.Drawing.Color.White;
            this.buttonLMemoryDown.Name = "buttonLMemoryDown";
            this.buttonLMemoryDown.Click += new System.EventHandler(this.buttonLMemoryDown_Click);
            // 
            // buttonMMemoryUp
            // 
            this.buttonMMemoryUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonMMemoryUp, "buttonMMemoryUp");
            this.buttonMMemoryUp.ForeColor = System.Drawing.Color.White;
            this.buttonMMemoryUp.Name = "buttonMMemoryUp";
            this.buttonMMemoryUp.Click += new System.EventHandler(this.buttonMMemoryUp_Click);
            // 
            // buttonMMemoryDown
            // 
            this.buttonMMemoryDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonMMemoryDown, "buttonMMemoryDown");
            this.buttonMMemoryDown.ForeColor = System.Drawing.Color.White;
            this.buttonMMemoryDown.Name = "buttonMMemoryDown";
            this.buttonMMemoryDown.Click += new System.EventHandler(this.buttonMMemoryDown_Click);
            // 
            // buttonColor6
            // 
            this.buttonColor6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor6, "buttonColor6");
            this.buttonColor6.ForeColor = System.Drawing.Color.White;
            this.buttonColor6.Name = "buttonColor6";
            this.buttonColor6.Click += new System.EventHandler(this.buttonColor6_Click);
            // 
            // buttonColor5
            // 
            this.buttonColor5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor5, "buttonColor5");
            this.buttonColor5.ForeColor = System.Drawing.Color.White;
            this.buttonColor5.Name = "buttonColor5";
            this.buttonColor5.Click += new System.EventHandler(this.buttonColor5_Click);
            // 
            // buttonColor4
            // 
            this.buttonColor4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor4, "buttonColor4");
            this.buttonColor4.ForeColor = System.Drawing.Color.White;
            this.buttonColor4.Name = "buttonColor4";
            this.buttonColor4.Click += new System.EventHandler(this.buttonColor4_Click);
            // 
            // smartButtonGradient
            // 
            this.smartButtonGradient.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonGradient, "smartButtonGradient");
            this.smartButtonGradient.ForeColor = System.Drawing.Color.White;
            this.smartButtonGradient.Name = "smartButtonGradient";
            this.smartButtonGradient.Click += new System.EventHandler(this.smartButtonGradient_Click);
            // 
            // numericUpDownLow
            // 
            this.numericUpDownLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownLow, "numericUpDownLow");
            this.numericUpDownLow.ForeColor = System.Drawing.Color.White;
            this.numericUpDownLow.Name = "numericUpDownLow";
            // 
            // numericUpDownMedium
            // 
            this.numericUpDownMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownMedium, "numericUpDownMedium");
            this.numericUpDownMedium.ForeColor = System.Drawing.Color.White;
            this.numericUpDownMedium.Name = "numericUpDownMedium";
            // 
            // numericUpDownLowMemory
            // 
            this.numericUpDownLowMemory.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownLowMemory, "numericUpDownLowMemory");
            this.numericUpDownLowMemory.ForeColor = System.Drawing.Color.White;
            this.numericUpDownLowMemory.Name = "numericUpDownLowMemory";
            // 
            // numericUpDownMediumMemory
            // 
            this.numericUpDownMediumMemory.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownMediumMemory, "numericUpDownMediumMemory");
            this.numericUpDownMediumMemory.ForeColor = System.Drawing.Color.White;
            this.numericUpDownMediumMemory.Name = "numericUpDownMediumMemory";
            // 
            // buttonColor7
            // 
            this.buttonColor7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor7, "buttonColor7");
            this.buttonColor7.ForeColor = System.Drawing.Color.White;
            this.buttonColor7.Name = "buttonColor7";
            this.buttonColor7.Click += new System.EventHandler(this.buttonColor7_Click);
            // 
            // buttonColor8
            // 
            this.buttonColor8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor8, "buttonColor8");
            this.buttonColor8.ForeColor = System.Drawing.Color.White;
            this.buttonColor8.Name = "buttonColor8";
            this.buttonColor8.Click += new System.EventHandler(this.buttonColor8_Click);
            // 
            // buttonColor12
            // 
            this.buttonColor12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor12, "buttonColor12");
            this.buttonColor12.ForeColor = System.Drawing.Color.White;
            this.buttonColor12.Name = "buttonColor12";
            this.buttonColor12.Click += new System.EventHandler(this.buttonColor12_Click);
            // 
            // buttonColor11
            // 
            this.buttonColor11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor11, "buttonColor11");
            this.buttonColor11.ForeColor = System.Drawing.Color.White;
            this.buttonColor11.Name = "buttonColor11";
            this.buttonColor11.Click += new System.EventHandler(this.buttonColor11_Click);
            // 
            // buttonColor10
            // 
            this.buttonColor10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor10, "buttonColor10");
            this.buttonColor10.ForeColor = System.Drawing.Color.White;
            this.buttonColor10.Name = "buttonColor10";
            this.buttonColor10.Click += new System.EventHandler(this.buttonColor10_Click);
            // 
            // buttonColor9
            // 
            this.buttonColor9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonColor9, "buttonColor9");
            this.buttonColor9.ForeColor = System.Drawing.Color.White;
            this.buttonColor9.Name = "buttonColor9";
            this.buttonColor9.Click += new System.EventHandler(this.buttonColor9_Click);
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
            // smartButtonInfoText
            // 
            this.smartButtonInfoText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonInfoText, "smartButtonInfoText");
            this.smartButtonInfoText.ForeColor = System.Drawing.Color.White;
            this.smartButtonInfoText.Name = "smartButtonInfoText";
            // 
            // smartButtonInfoNumber
            // 
            this.smartButtonInfoNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonInfoNumber, "smartButtonInfoNumber");
            this.smartButtonInfoNumber.ForeColor = System.Drawing.Color.White;
            this.smartButtonInfoNumber.Name = "smartButtonInfoNumber";
            // 
            // buttonRow1Down
            // 
            this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
            this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
            this.buttonRow1Down.Name = "buttonRow1Down";
            this.buttonRow1Down.Click +=new EventHandler(buttonRow1Down_Click);
            // 
            // buttonRow1Up
            // 
            this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
            this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
            this.buttonRow1Up.Name = "buttonRow1Up";
            this.buttonRow1Up.Click +=new EventHandler(buttonRow1Up_Click);
            // 
            // buttonHighDown
            // 
            this.buttonHighDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonHighDown, "buttonHighDown");
            this.buttonHighDown.ForeColor = System.Drawing.Color.White;
            this.buttonHighDown.Name = "buttonHighDown";
            this.buttonHighDown.Click +=new EventHandler(buttonHighDown_Click);
            // 
            // buttonHighUp
            // 
            this.buttonHighUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonHighUp, "buttonHighUp");
            this.buttonHighUp.ForeColor = System.Drawing.Color.White;
            this.buttonHighUp.Name = "buttonHighUp";
            this.buttonHighUp.Click +=new EventHandler(buttonHighUp_Click);
            // 
            // numericUpDownHigh
            // 
            this.numericUpDownHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownHigh, "numericUpDownHigh");
            this.numericUpDownHigh.ForeColor = System.Drawing.Color.White;
            this.numericUpDownHigh.Name = "numericUpDownHigh";
            this.numericUpDownHigh.KeyUp += new KeyEventHandler(numericUpDown_KeyUp);
            // 
            // numericUpDownLowValue
            // 
            this.numericUpDownLowValue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.numericUpDownLowValue, "numericUpDownLowValue");
            this.numericUpDownLowValue.ForeColor = System.Drawing.Color.White;
            this.numericUpDownLowValue.Name = "numericUpDownLowValue";
            this.numericUpDownLowValue.KeyUp += new KeyEventHandler(numericUpDown_KeyUp);
            // 
            // buttonLowDown
            // 
            this.buttonLowDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLowDown, "buttonLowDown");
            this.buttonLowDown.ForeColor = System.Drawing.Color.White;
            this.buttonLowDown.Name = "buttonLowDown";
            this.buttonLowDown.Click +=new EventHandler(buttonLowDown_Click);
            // 
            // buttonLowUp
            // 
            this.buttonLowUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.buttonLowUp, "buttonLowUp");
            this.buttonLowUp.ForeColor = System.Drawing.Color.White;
            this.buttonLowUp.Name = "buttonLowUp";
            this.buttonLowUp.Click +=new EventHandler(buttonLowUp_Click);
            // 
            // smartButtonColourHigh
            // 
            this.smartButtonColourHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonColourHigh, "smartButtonColourHigh");
            this.smartButtonColourHigh.ForeColor = System.Drawing.Color.White;
            this.smartButtonColourHigh.Name = "smartButtonColourHigh";
            this.smartButtonColourHigh.Click +=new EventHandler(smartButtonColourHigh_Click);
            // 
            // smartButtonColourMedium
            // 
            this.smartButtonColourMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonColourMedium, "smartButtonColourMedium");
            this.smartButtonColourMedium.ForeColor = System.Drawing.Color.White;
            this.smartButtonColourMedium.Name = "smartButtonColourMedium";
            this.smartButtonColourMedium.Click +=new EventHandler(smartButtonColourMedium_Click);
            // 
            // smartButtonColourLow
            // 
            this.smartButtonColourLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonColourLow, "smartButtonColourLow");
            this.smartButtonColourLow.ForeColor = System.Drawing.Color.White;
            this.smartButtonColourLow.Name = "smartButtonColourLow";
            this.smartButtonColourLow.Click +=new EventHandler(smartButtonColourLow_Click);
            // 
            // smartButtonSoundLow
            // 
            this.smartButtonSoundLow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonSoundLow, "smartButtonSoundLow");
            this.smartButtonSoundLow.ForeColor = System.Drawing.Color.White;
            this.smartButtonSoundLow.Name = "smartButtonSoundLow";
            this.smartButtonSoundLow.Click += new System.EventHandler(this.smartButtonSoundLow_Click);
            // 
            // smartButtonSoundMedium
            // 
            this.smartButtonSoundMedium.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonSoundMedium, "smartButtonSoundMedium");
            this.smartButtonSoundMedium.ForeColor = System.Drawing.Color.White;
            this.smartButtonSoundMedium.Name = "smartButtonSoundMedium";
            this.smartButtonSoundMedium.Click += new System.EventHandler(this.smartButtonSoundMedium_Click);
            // 
            // smartButtonSoundHigh
            // 
            this.smartButtonSoundHigh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            resources.ApplyResources(this.smartButtonSoundHigh, "smartButtonSoundHigh");
            this.smartButtonSoundHigh.ForeColor = System.Drawing.Color.White;
            this.smartButtonSoundHigh.Name = "smartButtonSoundHigh";
            this.smartButtonSoundHigh.Click += new System.EventHandler(this.smartButtonSoundHigh_Click);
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
            // labelSound
            // 
            this.labelSound.BackColor = Color.Black;
            resources.ApplyResources(this.labelSound, "labelSound");
            this.labelSound.ForeColor = Color.White;
            this.labelSound.Name = "labelSound";
            // 
            // labelVibrate
            // 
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
            this.Controls.Add(this.panelSIP);
            this.Controls.Add(this.buttonColor12);
            this.Controls.Add(this.buttonColor11);
            this.Controls.Add(this.buttonColor10);
            this.Controls.Add(this.buttonColor9);
            this.Controls.Add(this.buttonColor8);
            this.Controls.Add(this.buttonColor7);
            this.Controls.Add(this.numericUpDownMediumMemory);
            this.Controls.Add(this.numericUpDownLowMemory);
            this.Controls.Add(this.numericUpDownMedium);
            this.Controls.Add(this.numericUpDownLow);
            this.Controls.Add(this.smartButtonGradient);
            this.Controls.Add(this.buttonColor6);
            this.Controls.Add(this.buttonColor5);
            this.Controls.Add(this.buttonColor4);
            this.Controls.Add(this.buttonMMemoryDown);
            this.Controls.Add(this.buttonMMemoryUp);
            this.Controls.Add(this.buttonLMemoryDown);
            this.Controls.Add(this.buttonLMemoryUp);
            this.Controls.Add(this.labelMemory);
            this.Controls.Add(this.labelBattery);
            this.Controls.Add(this.buttonColor3);
            this.Controls.Add(this.buttonSameLandscape);
            this.Controls.Add(this.buttonColor2);
            this.Controls.Add(this.buttonMDown);
            this.Controls.Add(this.buttonMUp);
            this.Controls.Add(this.buttonLDown);
            this.Controls.Add(this.buttonLUp);
            this.Controls.Add(this.buttonBackImage);
            this.Controls.Add(this.buttonColourHigh);
            this.Controls.Add(this.buttonColourMedium);
            this.Controls.Add(this.buttonColourLow);
            this.Controls.Add(this.buttonColor1);
            this.Controls.Add(this.buttonBackground);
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
            this.Controls.Add(this.numericUpDownLowValue);
            this.Controls.Add(this.buttonLowDown);
            this.Controls.Add(this.buttonLowUp);
            this.Controls.Add(this.smartButtonColourHigh);
            this.Controls.Add(this.smartButtonColourMedium);
            this.Controls.Add(this.smartButtonColourLow);
            this.Controls.Add(this.smartButtonInfoText);
            this.Controls.Add(this.smartButtonInfoNumber);
            this.Controls.Add(this.buttonRow1Down);
            this.Controls.Add(this.buttonRow1Up);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCColorsForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion

        #region private event
        /// <summary>
        /// Saves first so threshold text typed by hand is stored. The next form inherits this
        /// form's Owner, and this form is only hidden, so the cached instance survives.
        /// </summary>
        private void menuItemIndex_Click(object sender, System.EventArgs e)
        {
            AutoSave();
            BCIndexForm.GetInstance().Owner = this.Owner;
            BCIndexForm.GetInstance().InitAndShow();
            this.Hide();
        }

        /// <summary>
        /// Same hand-over as the index item, but to the log form.
        /// </summary>
        private void menuItemNext_Click(object sender, System.EventArgs e)
        {
            AutoSave();
            BCLogForm.GetInstance().Owner = this.Owner;
            BCLogForm.GetInstance().InitAndShow();
            this.Hide();
        }

        /// <summary>
        /// Picking the main background also sets the gradient's right colour to the same value,
        /// which makes the gradient flat until the gradient button picks a different right colour.
        /// </summary>
        private void buttonBackground_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockBackground = PickColor(BCSettings.ClockBackground, 1);
            BCSettings.ClockBackgroundRight = BCSettings.ClockBackground;
            AutoSave();
        }

        /// <summary>
        /// Changes only the right-hand gradient colour and leaves the main background as it is.
        /// </summary>
        private void smartButtonGradient_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockBackgroundRight = PickColor(BCSettings.ClockBackgroundRight, 17);
            AutoSave();
        }

        /// <summary>
        /// The digit index and the picker code differ: digit 1 uses code 2, and digits 2 to 12 use
        /// codes 6 to 16.
        /// </summary>
        private void buttonColor1_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(1, PickColor(BCSettings.ClockForeground(1), 2));
            AutoSave();
        }

        /// <summary>
        /// Digit n for n from 2 to 12 uses picker code n + 4, so here 2 + 4 = 6.
        /// </summary>
        private void buttonColor2_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(2, PickColor(BCSettings.ClockForeground(2), 6));
            AutoSave();
        }

        private void buttonColor3_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(3, PickColor(BCSettings.ClockForeground(3), 7));
            AutoSave();
        }

        private void buttonColor4_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(4, PickColor(BCSettings.ClockForeground(4), 8));
            AutoSave();
        }

        private void buttonColor5_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(5, PickColor(BCSettings.ClockForeground(5), 9));
            AutoSave();
        }

        private void buttonColor6_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(6, PickColor(BCSettings.ClockForeground(6), 10));
            AutoSave();
        }

        private void buttonColor7_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(7, PickColor(BCSettings.ClockForeground(7), 11));
            AutoSave();
        }

        private void buttonColor8_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(8, PickColor(BCSettings.ClockForeground(8), 12));
            AutoSave();
        }

        private void buttonColor9_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(9, PickColor(BCSettings.ClockForeground(9), 13));
            AutoSave();
        }

        private void buttonColor10_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(10, PickColor(BCSettings.ClockForeground(10), 14));
            AutoSave();
        }

        private void buttonColor11_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(11, PickColor(BCSettings.ClockForeground(11), 15));
            AutoSave();
        }

        private void buttonColor12_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockForeground(12, PickColor(BCSettings.ClockForeground(12), 16));
            AutoSave();
        }

        /// <summary>
        /// The three level colours use picker codes 3, 4 and 5 for low, medium and high.
        /// </summary>
        private void buttonColourLow_Click(object sender, System.EventArgs e)
        {
            BCSettings.ThresholdLowColor = PickColor(BCSettings.ThresholdLowColor, 3);
            AutoSave();
        }

        private void buttonColourMedium_Click(object sender, System.EventArgs e)
        {
            BCSettings.ThresholdMediumColor = PickColor(BCSettings.ThresholdMediumColor, 4);
            AutoSave();
        }

        private void buttonColourHigh_Click(object sender, System.EventArgs e)
        {
            BCSettings.ThresholdHighColor = PickColor(BCSettings.ThresholdHighColor, 5);
            AutoSave();
        }

        /// <summary>
        /// Stores the chosen image path for the orientation the device is in when the dialog
        /// closes. Cancelling clears the path for that orientation.
        /// </summary>
        private void buttonBackImage_Click(object sender, System.EventArgs e)
        {
            try
            {
                SmartControl.OpenFileDialog of = new SmartControl.OpenFileDialog();
                // Matches file names by extension, ignoring case.
                of.Filter = new Regex(@"\.png$|\.jpg$|\.bmp$|\.jpeg$|\.gif$", RegexOptions.IgnoreCase);

                DialogResult r = of.ShowDialog();
                // Brings this form back after the file dialog closes.
                this.Show();
                // Orientation is read after the dialog closes, so rotating the device while
                // browsing changes which path gets set.
                bool isPortrait = BCActions.IsPortrait();
                if (r == DialogResult.OK)
                {
                    if (isPortrait)
                        BCSettings.ClockBackImage = of.FileName;
                    else
                        BCSettings.ClockBackImageLandscape = of.FileName;
                }
                else
                {
                    // Cancel is treated as a choice of no image and stores an empty path.
                    if (isPortrait)
                        BCSettings.ClockBackImage = "";
                    else
                        BCSettings.ClockBackImageLandscape = "";
                }
                of.Dispose();
                AutoSave();
            }
            catch (Exception x)
            {
                // Errors are only logged when debug logging is on; otherwise they are dropped, and
                // AutoSave is skipped.
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("Error in OpenFileDialog() "+x+", "+x.StackTrace);
                }
            }
        }

        /// <summary>
        /// Each arrow moves its value by one within 0 to 100 inclusive: 99 goes up to 100 but 100
        /// stays put. AutoSave runs only when the value changed. Nothing keeps the low threshold
        /// below the medium one.
        /// </summary>
        private void buttonLUp_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownLow.Text);

            if (i < 100)
            {
                i++;
                numericUpDownLow.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// Same rule as the low battery up arrow: only below 100.
        /// </summary>
        private void buttonMUp_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownMedium.Text);

            if (i < 100)
            {
                i++;
                numericUpDownMedium.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// Lowers only while above 0, so 1 goes to 0 and 0 stays put. A typed value above 100 can
        /// still be lowered one step per click.
        /// </summary>
        private void buttonLDown_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownLow.Text);

            if (i > 0)
            {
                i--;
                numericUpDownLow.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// Same lower bound as the low battery down arrow.
        /// </summary>
        private void buttonMDown_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownMedium.Text);

            if (i > 0)
            {
                i--;
                numericUpDownMedium.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// The memory thresholds follow the same 0 to 100 steps as the battery ones, in their own
        /// text boxes.
        /// </summary>
        private void buttonLMemoryUp_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownLowMemory.Text);

            if (i < 100)
            {
                i++;
                numericUpDownLowMemory.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        private void buttonMMemoryUp_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownMediumMemory.Text);

            if (i < 100)
            {
                i++;
                numericUpDownMediumMemory.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// Lowers the memory low threshold only while it is above 0.
        /// </summary>
        private void buttonLMemoryDown_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownLowMemory.Text);

            if (i > 0)
            {
                i--;
                numericUpDownLowMemory.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        private void buttonMMemoryDown_Click(object sender, System.EventArgs e)
        {
            int i = BCSettings.String2Int(numericUpDownMediumMemory.Text);

            if (i > 0)
            {
                i--;
                numericUpDownMediumMemory.Text = BCSettings.Int2String(i);
                AutoSave();
            }
        }

        /// <summary>
        /// Copies the portrait path to landscape. An empty portrait path also clears the landscape
        /// image.
        /// </summary>
        private void buttonSameLandscape_Click(object sender, System.EventArgs e)
        {
            BCSettings.ClockBackImageLandscape = BCSettings.ClockBackImage;
            AutoSave();
        }
        #endregion


        /// <summary>
        /// Shows panelSIP only while the input panel is enabled and sets its height to the panel's
        /// current bounds. Layout is suspended so both changes take effect in one pass.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
        {
            SuspendLayout();
            panelSIP.Visible = inputPanel1.Enabled;

            panelSIP.Height = inputPanel1.Bounds.Height;
            ResumeLayout();
        }

    }
}
