/*
 * Lets the user step through a subset of the BCContentForm.texts labels and, for the chosen entry,
 * toggle two logging flags: log to registry and log to file. FillRows builds the subset and
 * FillSelection2Index maps the current list position back to its full index in BCSettings.
 * FillInfo loads the two checkboxes for that index, and AutoSave writes them back; AutoSave runs
 * before every change of selection or page, so edits are stored under the old index. The
 * initialized flag stops AutoSave from running while the form is filling itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BattConfig
{
    public class BCLogForm : Form, BCIForm
    {
        /// <summary>
        /// Count of leading entries, indexes 0 to 11, left out of the list; the size of texts
        /// depends on it.
        /// </summary>
        private const int SKIPPED = 12;

        private IContainer components = null;
        private MainMenu mainMenu1;
        private MenuItem menuItemIndex;
        private MenuItem menuItemNext;
        private CheckBox checkBoxLogToFile;
        private CheckBox checkBoxLogToRegistry;
        private SmartControl.SmartButton smartButtonSelect;
        private SmartControl.SmartButton buttonDown;
        private SmartControl.SmartButton buttonUp;

        /// <summary>
        /// Single shared form; cleared on Closed so that GetInstance builds a new one.
        /// </summary>
        private static BCLogForm instance = null;
        /// <summary>
        /// False while the checkboxes are being filled; AutoSave does nothing while it is false.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Labels shown to the user, kept in the same order as BCContentForm.texts. For example,
        /// with MAX_ENUM 20 it holds the 8 labels at indexes 12 to 19.
        /// </summary>
        private static String[] texts = new String[BCSettings.MAX_ENUM - SKIPPED];

        /// <summary>
        /// Position in texts that is currently shown.
        /// </summary>
        private static int selection = 0;
        /// <summary>
        /// Index in BCContentForm.texts and BCSettings that matches selection.
        /// </summary>
        private static int selection2Index = 0;
        private static BCInfoSelectorForm selector = null;

        public BCLogForm()
        {
            InitializeComponent();
            FillRows();
            Init();
        }

        private void FillRows()
        {
            // Called before the static BCContentForm.texts is read.
            BCContentForm.GetInstance();
            int countr = 0;
            for (int r = 1; r < BCSettings.MAX_ENUM; r++)
            {
                // Indexes 0 to 11 are skipped, so only r of 12 or more is copied, which fills
                // texts exactly.
                if (r != 4 && r != 3 && r != 2 && r != 1 && r != 6 && r != 5 && r != 0 && r != 9
                    && r != 10 && r != 11 && r != 8 && r != 7)
                {
                    texts[countr] = BCContentForm.texts[r];
                    countr++;
                }

            }



            selection = 0;
            FillSelection2Index();
        }

        private void FillSelection2Index()
        {
            // Finds the full index by comparing labels. The first equal label wins; if none
            // matches, selection2Index keeps its old value.
            String value = texts[selection];
            for (int r = 0; r < BCSettings.MAX_ENUM; r++)
            {
                if (value.Equals(BCContentForm.texts[r]))
                {
                    selection2Index = r;
                    if (BCLog.LogDebug)
                    {
                        BCLog.Debug("fillSelection2Index: " + selection + "<->" + selection2Index + " [" + texts[selection] + "]");
                    }
                    return;
                }
            }
        }

        private void FillInfo()
        {
            // Cleared so that AutoSave cannot write while the checkboxes are being set.
            initialized = false;
            smartButtonSelect.Text = texts[selection];
            checkBoxLogToRegistry.Checked = BCSettings.LogToRegistry(selection2Index);
            checkBoxLogToFile.Checked = BCSettings.LogToFile(selection2Index);


            initialized = true;
        }

        private void Init()
        {
            // Once the constructor has run, later InitAndShow calls only show the form and do not
            // reload it.
            if (initialized)
            {
                return;
            }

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

        public void InitAndShow()
        {

            Init();
            Show();
        }

        public static BCLogForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCLogForm();
                instance.Closed += new System.EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }

        private static void OnFormInstanceClosed(Object sender, EventArgs args)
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
                // Saves under the index that is still current; callers change selection only after
                // this call.
                BCSettings.LogToRegistry(selection2Index, checkBoxLogToRegistry.Checked);
                BCSettings.LogToFile(selection2Index, checkBoxLogToFile.Checked);
                BCSettings.AutoSave();
                // Reloads the checkboxes from BCSettings after the save, with saving held off
                // while that happens.
                initialized = false;
                FillInfo();
                initialized = true;
            }
            catch (Exception ex)
            {
                BCActions.Error("Error in AutoSave: " + ex.Message);
            }

        }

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
            // The selector is shared across calls and gets the same texts array, so the index it
            // returns is a position in texts.
            selector.SetText(texts, selection);
            selector.Show();
            // This form stays hidden while the selector runs as a modal dialog.
            this.Hide();
            selector.ShowDialog();
            this.Show();
            if (selector.DialogResult == DialogResult.OK)
            {
                selection = selector.GetIndex();
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("PickInfo picked: " + selection + " [" + texts[selection] + "]");
                }

                FillSelection2Index();
                FillInfo();
            }
            selector.Hide();
        }

        private void menuItemIndex_Click(object sender, EventArgs e)
        {
            AutoSave();
            // The next form takes this form's Owner and is shown before this one hides.
            BCIndexForm.GetInstance().Owner = this.Owner;
            BCIndexForm.GetInstance().InitAndShow();
            this.Hide();

        }

        private void menuItemNext_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCStripesForm.GetInstance().Owner = this.Owner;
            BCStripesForm.GetInstance().InitAndShow();
            this.Hide();
        }

        private void smartButtonSelect_Click(object sender, EventArgs e)
        {
            AutoSave();
            PickInfo();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            // Stops at the last entry; with 8 labels, selection 7 stays 7.
            if ((selection + 1) < texts.Length)
            {
                AutoSave();
                selection++;
                FillSelection2Index();
                FillInfo();
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Stops at position 0.
            if (selection > 0)
            {
                AutoSave();
                selection--;
                FillSelection2Index();
                FillInfo();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the resources; colours and click handlers are set
        /// in code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BCLogForm));
            this.mainMenu1 = new MainMenu();
            this.menuItemIndex = new MenuItem();
            this.menuItemNext = new MenuItem();
            this.checkBoxLogToFile = new CheckBox();
            this.checkBoxLogToRegistry = new CheckBox();
            this.smartButtonSelect = new SmartControl.SmartButton();
            this.buttonDown = new SmartControl.SmartButton();
            this.buttonUp = new SmartControl.SmartButton();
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
            // checkBoxLogToFile
            // 
            resources.ApplyResources(this.checkBoxLogToFile, "checkBoxLogToFile");
            this.checkBoxLogToFile.ForeColor = Color.White;
            this.checkBoxLogToFile.Name = "checkBoxLogToFile";
            // 
            // checkBoxLogToRegistry
            // 
            resources.ApplyResources(this.checkBoxLogToRegistry, "checkBoxLogToRegistry");
            this.checkBoxLogToRegistry.ForeColor = Color.White;
            this.checkBoxLogToRegistry.Name = "checkBoxLogToRegistry";
            // 
            // smartButtonSelect
            // 
            this.smartButtonSelect.BackColor = Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.smartButtonSelect, "smartButtonSelect");
            this.smartButtonSelect.ForeColor = Color.White;
            this.smartButtonSelect.Name = "smartButtonSelect";
            this.smartButtonSelect.Click += new System.EventHandler(this.smartButtonSelect_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.ForeColor = Color.White;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.ForeColor = Color.White;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // BCLogForm
            // 
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.smartButtonSelect);
            this.Controls.Add(this.checkBoxLogToRegistry);
            this.Controls.Add(this.checkBoxLogToFile);
            this.ForeColor = Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCLogForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

    }
}
