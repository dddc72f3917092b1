/*
 * Lets the user edit a long list of text settings through two rows, each row showing one setting
 * at a time in its own text box. The setting names come from label texts copied into the static
 * arrays texts1 and texts2. Each row's position is kept in domainUpDownRowSelectedIndex, and
 * FillInfo and AutoSave use that position to read from or write to the matching BCSettings member.
 * Every selection change, menu navigation, or Return/Tab key first writes both boxes back through
 * AutoSave. One shared instance is handed out by GetInstance and dropped when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BattConfig {
  public class BCSeparatorsForm: Form, BCIForm {
    private IContainer components;
    private MainMenu mainMenu1;
    private MenuItem menuItemIndex;
    private MenuItem menuItemNext;
    private Label labelIndicatorMemory;
    private Label labelIndicatorDateSeparator;
    private Label labelIndicatorTimeSeparator;
    private Label labelOnPower;
    private Label labelOnBattery;
    private SmartControl.SmartButton buttonRow1Down;
    private SmartControl.SmartButton buttonRow1Up;
    private TextBox textBox1;
    private Label labelBatteryCurrent;
    private Label labelBatteryTemperature;
    private Label labelRegKey1;
    private Label labelRegKey2;
    private Label labelRegKey3;
    private Label labelBatteryVoltage;
    private Label labelFormatString1;
    private Label labelFormatString2;
    private Label labelFormatString3;
    private Label labelIndicatorCPU;
    private Label labelIndicatorMemoryMB;
    private Label labelRegKeys;
    private TextBox textBox2;
    private SmartControl.SmartButton buttonRow2Down;
    private SmartControl.SmartButton buttonRow2Up;
    /// <summary>
    /// Shared form returned by GetInstance; reset to null by OnFormInstanceClosed.
    /// </summary>
    private static BCSeparatorsForm instance = null;
    /// <summary>
    /// Keeps AutoSave from writing text boxes to BCSettings before Init has filled them once.
    /// </summary>
    private bool initialized = false;
    /// <summary>
    /// The thirteen row-1 names. Positions must match the index chains in FillInfo and AutoSave,
    /// e.g. entry 9 is the CPU indicator.
    /// </summary>
    private static string[] texts1 = new string[13];
    /// <summary>
    /// The six row-2 names: entries 0–2 are the three RegKey values and 3–5 the three format
    /// strings.
    /// </summary>
    private static string[] texts2 = new string[6];
    /// <summary>
    /// Current position of row 1 (element 0) and row 2 (element 1). The array is static, so all
    /// instances share it.
    /// </summary>
    private static int[] domainUpDownRowSelectedIndex = new int[2];
    private Label labelIndicatorsSeparators;
    private SmartControl.SmartTextBox domainUpDownRow1;
    private SmartControl.SmartTextBox domainUpDownRow2;

    /// <summary>
    /// The order matters: FillRow reads label texts that InitializeComponent loads from resources,
    /// and Init then fills the boxes for the positions FillRow has reset.
    /// </summary>
    public BCSeparatorsForm() {
      InitializeComponent();
      FillRow();
      Init();
    }

    /// <summary>
    /// Labels 10–12 appear in both lists. In row 1 they select the RegKey indicators; in row 2 they
    /// select the RegKey values.
    /// </summary>
    private void FillRow() {
      texts1[0] = labelIndicatorTimeSeparator.Text;
      texts1[1] = labelIndicatorDateSeparator.Text;
      texts1[2] = labelOnBattery.Text;
      texts1[3] = labelOnPower.Text;
      texts1[4] = labelIndicatorMemory.Text;
      texts1[5] = labelIndicatorMemoryMB.Text;
      texts1[6] = labelBatteryTemperature.Text;
      texts1[7] = labelBatteryCurrent.Text;
      texts1[8] = labelBatteryVoltage.Text;
      texts1[9] = labelIndicatorCPU.Text;
      texts1[10] = labelRegKey1.Text;
      texts1[11] = labelRegKey2.Text;
      texts1[12] = labelRegKey3.Text;

      texts2[0] = labelRegKey1.Text;
      texts2[1] = labelRegKey2.Text;
      texts2[2] = labelRegKey3.Text;
      texts2[3] = labelFormatString1.Text;
      texts2[4] = labelFormatString2.Text;
      texts2[5] = labelFormatString3.Text;

      domainUpDownRowSelectedIndex[0] = 0;
      domainUpDownRowSelectedIndex[1] = 0;

      domainUpDownRow1.Text = texts1[0];
      domainUpDownRow2.Text = texts2[0];
    }

    /// <summary>
    /// Runs FillInfo once per instance. initialized becomes true even when FillInfo throws, once
    /// the error has been reported.
    /// </summary>
    private void Init() {
      if (initialized) {
        return;
      }
      try {
        initialized = false;

        FillInfo();
      } catch (Exception e) {
        BCActions.Error("Error in Init Form: " + e.Message);
      }
      initialized = true;
    }

    /// <summary>
    /// Loads each box from the setting chosen by its row's position; a position outside the chain
    /// leaves the box unchanged. Example: row 2 at position 4 shows FormatString2.
    /// </summary>
    private void FillInfo() {
      int index = domainUpDownRowSelectedIndex[0];
      if (index == 0) {
        textBox1.Text = BCSettings.IndicatorTimeSeparator;
      } else if (index == 1) {
        textBox1.Text = BCSettings.IndicatorDateSeparator;
      } else if (index == 2) {
        textBox1.Text = BCSettings.IndicatorOnBattery;
      } else if (index == 3) {
        textBox1.Text = BCSettings.IndicatorOnPower;
      } else if (index == 4) {
        textBox1.Text = BCSettings.IndicatorMemory;
      } else if (index == 5) {
        textBox1.Text = BCSettings.IndicatorMemoryMB;
      } else if (index == 6) {
        textBox1.Text = BCSettings.IndicatorBatteryTemperature;
      } else if (index == 7) {
        textBox1.Text = BCSettings.IndicatorBatteryCurrent;
      } else if (index == 8) {
        textBox1.Text = BCSettings.IndicatorBatteryVoltage;
      } else if (index == 9) {
        textBox1.Text = BCSettings.IndicatorCPU;
      } else if (index == 10) {
        textBox1.Text = BCSettings.RegKey1Indicator;
      } else if (index == 11) {
        textBox1.Text = BCSettings.RegKey2Indicator;
      } else if (index == 12) {
        textBox1.Text = BCSettings.RegKey3Indicator;
      }

      index = domainUpDownRowSelectedIndex[1];
      if (index == 0) {
        textBox2.Text = BCSettings.RegKey(1);
      } else if (index == 1) {
        textBox2.Text = BCSettings.RegKey(2);
      } else if (index == 2) {
        textBox2.Text = BCSettings.RegKey(3);
      } else if (index == 3) {
        textBox2.Text = BCSettings.FormatString1;
      } else if (index == 4) {
        textBox2.Text = BCSettings.FormatString2;
      } else if (index == 5) {
        textBox2.Text = BCSettings.FormatString3;
      }
    }

    /// <summary>
    /// Because Init returns early after the first call, showing a hidden instance again keeps its
    /// boxes as they were instead of reloading them.
    /// </summary>
    public void InitAndShow() {
      Init();
      this.Show();
    }

    /// <summary>
    /// Reuses the live form across navigation; Hide keeps it alive, and only Close clears it.
    /// </summary>
    public static BCSeparatorsForm GetInstance() {
      if (instance == null) {
        instance = new BCSeparatorsForm();
        instance.Closed += new EventHandler(OnFormInstanceClosed);
      }
      return instance;
    }

    /// <summary>
    /// The next GetInstance builds a new form, and its FillRow puts both rows back at position 0.
    /// </summary>
    private static void OnFormInstanceClosed(object sender, EventArgs args) {
      instance = null;
    }

    /// <summary>
    /// Stores each box under its row's current position, then calls BCSettings.AutoSave. It must
    /// run before a position changes, or the text would be saved under the newly selected setting.
    /// </summary>
    private void AutoSave() {
      BCLog.Debug("AutoSave()");
      if (!initialized) {
        BCLog.Debug("AutoSave cancelled, not yet initialized");
        return;
      }
      try {
        int index = domainUpDownRowSelectedIndex[0];
        if (index == 0) {
          BCSettings.IndicatorTimeSeparator = textBox1.Text;
        } else if (index == 1) {
          BCSettings.IndicatorDateSeparator = textBox1.Text;
        } else if (index == 2) {
          BCSettings.IndicatorOnBattery = textBox1.Text;
        } else if (index == 3) {
          BCSettings.IndicatorOnPower = textBox1.Text;
        } else if (index == 4) {
          BCSettings.IndicatorMemory = textBox1.Text;
        } else if (index == 5) {
          BCSettings.IndicatorMemoryMB = textBox1.Text;
        } else if (index == 6) {
          BCSettings.IndicatorBatteryTemperature = textBox1.Text;
        } else if (index == 7) {
          BCSettings.IndicatorBatteryCurrent = textBox1.Text;
        } else if (index == 8) {
          BCSettings.IndicatorBatteryVoltage = textBox1.Text;
        } else if (index == 9) {
          BCSettings.IndicatorCPU = textBox1.Text;
        } else if (index == 10) {
          BCSettings.RegKey1Indicator = textBox1.Text;
        } else if (index == 11) {
          BCSettings.RegKey2Indicator = textBox1.Text;
        } else if (index == 12) {
          BCSettings.RegKey3Indicator = textBox1.Text;
        }

        index = domainUpDownRowSelectedIndex[1];
        if (index == 0) {
          BCSettings.RegKey(1, textBox2.Text);
        } else if (index == 1) {
          BCSettings.RegKey(2, textBox2.Text);
        } else if (index == 2) {
          BCSettings.RegKey(3, textBox2.Text);
        } else if (index == 3) {
          BCSettings.FormatString1 = textBox2.Text;
        } else if (index == 4) {
          BCSettings.FormatString2 = textBox2.Text;
        } else if (index == 5) {
          BCSettings.FormatString3 = textBox2.Text;
        }

        BCSettings.AutoSave();
      } catch (Exception e) {
        BCActions.Error("Error in AutoSave: " + e.Message);
      }
    }

    /// <summary>
    /// Saves, gives the index form this form's owner, shows it, and hides this form rather than
    /// closing it.
    /// </summary>
    private void menuItemIndex_Click(object sender, EventArgs e) {
      AutoSave();
      BCIndexForm.GetInstance().Owner = this.Owner;
      BCIndexForm.GetInstance().InitAndShow();
      this.Hide();
    }

    private void menuItemNext_Click(object sender, EventArgs e) {
      AutoSave();
      BCColorsForm.GetInstance().Owner = this.Owner;
      BCColorsForm.GetInstance().InitAndShow();
      this.Hide();
    }

    /// <summary>
    /// Saves under the old position, lets BCSettings.selectUp update row 1's position and display
    /// box, then reloads both text boxes for the new positions.
    /// </summary>
    private void buttonRow1Up_Click(object sender, EventArgs e) {
      AutoSave();
      BCSettings.selectUp(domainUpDownRowSelectedIndex, 0, texts1, domainUpDownRow1);
      FillInfo();
    }

    private void buttonRow1Down_Click(object sender, EventArgs e) {
      AutoSave();
      BCSettings.selectDown(domainUpDownRowSelectedIndex, 0, texts1, domainUpDownRow1);
      FillInfo();
    }

    private void buttonRow2Up_Click(object sender, EventArgs e) {
      AutoSave();
      BCSettings.selectUp(domainUpDownRowSelectedIndex, 1, texts2, domainUpDownRow2);
      FillInfo();
    }

    private void buttonRow2Down_Click(object sender, EventArgs e) {
      AutoSave();
      BCSettings.selectDown(domainUpDownRowSelectedIndex, 1, texts2, domainUpDownRow2);
      FillInfo();
    }

    /// <summary>
    /// Shared by both text boxes. Only Return or Tab save immediately; other typing is stored on
    /// the next row change or navigation.
    /// </summary>
    private void numericUpDown_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) {
        AutoSave();
      }
    }

    /// <summary>
    /// Disposes the designer components container, then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// ApplyResources supplies the label texts and layout that FillRow later copies into the name
    /// arrays.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BattConfig.BCSeparatorsForm));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.menuItemIndex = new System.Windows.Forms.MenuItem();
      this.menuItemNext = new System.Windows.Forms.MenuItem();
      this.labelIndicatorMemory = new System.Windows.Forms.Label();
      this.labelIndicatorDateSeparator = new System.Windows.Forms.Label();
      this.labelIndicatorTimeSeparator = new System.Windows.Forms.Label();
      this.labelOnPower = new System.Windows.Forms.Label();
      this.labelOnBattery = new System.Windows.Forms.Label();
      this.buttonRow1Down = new SmartControl.SmartButton();
      this.buttonRow1Up = new SmartControl.SmartButton();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.labelBatteryCurrent = new System.Windows.Forms.Label();
      this.labelBatteryTemperature = new System.Windows.Forms.Label();
      this.labelRegKey1 = new System.Windows.Forms.Label();
      this.labelRegKey2 = new System.Windows.Forms.Label();
      this.labelRegKey3 = new System.Windows.Forms.Label();
      this.labelBatteryVoltage = new System.Windows.Forms.Label();
      this.labelFormatString1 = new System.Windows.Forms.Label();
      this.labelFormatString2 = new System.Windows.Forms.Label();
      this.labelFormatString3 = new System.Windows.Forms.Label();
      this.labelIndicatorCPU = new System.Windows.Forms.Label();
      this.labelIndicatorMemoryMB = new System.Windows.Forms.Label();
      this.labelRegKeys = new System.Windows.Forms.Label();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.buttonRow2Down = new SmartControl.SmartButton();
      this.buttonRow2Up = new SmartControl.SmartButton();
      this.labelIndicatorsSeparators = new System.Windows.Forms.Label();
      this.domainUpDownRow1 = new SmartControl.SmartTextBox();
      this.domainUpDownRow2 = new SmartControl.SmartTextBox();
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
      // labelIndicatorMemory
      resources.ApplyResources(this.labelIndicatorMemory, "labelIndicatorMemory");
      this.labelIndicatorMemory.ForeColor = System.Drawing.Color.White;
      this.labelIndicatorMemory.Name = "labelIndicatorMemory";
      // labelIndicatorDateSeparator
      resources.ApplyResources(this.labelIndicatorDateSeparator, "labelIndicatorDateSeparator");
      this.labelIndicatorDateSeparator.ForeColor = System.Drawing.Color.White;
      this.labelIndicatorDateSeparator.Name = "labelIndicatorDateSeparator";
      // labelIndicatorTimeSeparator
      resources.ApplyResources(this.labelIndicatorTimeSeparator, "labelIndicatorTimeSeparator");
      this.labelIndicatorTimeSeparator.ForeColor = System.Drawing.Color.White;
      this.labelIndicatorTimeSeparator.Name = "labelIndicatorTimeSeparator";
      // labelOnPower
      resources.ApplyResources(this.labelOnPower, "labelOnPower");
      this.labelOnPower.ForeColor = System.Drawing.Color.White;
      this.labelOnPower.Name = "labelOnPower";
      // labelOnBattery
      resources.ApplyResources(this.labelOnBattery, "labelOnBattery");
      this.labelOnBattery.ForeColor = System.Drawing.Color.White;
      this.labelOnBattery.Name = "labelOnBattery";
      // buttonRow1Down
      this.buttonRow1Down.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.buttonRow1Down, "buttonRow1Down");
      this.buttonRow1Down.ForeColor = System.Drawing.Color.White;
      this.buttonRow1Down.Name = "buttonRow1Down";
      this.buttonRow1Down.Click += new System.EventHandler(this.buttonRow1Down_Click);
      // buttonRow1Up
      this.buttonRow1Up.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.buttonRow1Up, "buttonRow1Up");
      this.buttonRow1Up.ForeColor = System.Drawing.Color.White;
      this.buttonRow1Up.Name = "buttonRow1Up";
      this.buttonRow1Up.Click += new System.EventHandler(this.buttonRow1Up_Click);
      // textBox1
      this.textBox1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.textBox1.ForeColor = System.Drawing.Color.White;
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
      // labelBatteryCurrent
      resources.ApplyResources(this.labelBatteryCurrent, "labelBatteryCurrent");
      this.labelBatteryCurrent.ForeColor = System.Drawing.Color.White;
      this.labelBatteryCurrent.Name = "labelBatteryCurrent";
      // labelBatteryTemperature
      resources.ApplyResources(this.labelBatteryTemperature, "labelBatteryTemperature");
      this.labelBatteryTemperature.ForeColor = System.Drawing.Color.White;
      this.labelBatteryTemperature.Name = "labelBatteryTemperature";
      // labelRegKey1
      resources.ApplyResources(this.labelRegKey1, "labelRegKey1");
      this.labelRegKey1.ForeColor = System.Drawing.Color.White;
      this.labelRegKey1.Name = "labelRegKey1";
      // labelRegKey2
      resources.ApplyResources(this.labelRegKey2, "labelRegKey2");
      this.labelRegKey2.ForeColor = System.Drawing.Color.White;
      this.labelRegKey2.Name = "labelRegKey2";
      // labelRegKey3
      resources.ApplyResources(this.labelRegKey3, "labelRegKey3");
      this.labelRegKey3.ForeColor = System.Drawing.Color.White;
      this.labelRegKey3.Name = "labelRegKey3";
      // labelBatteryVoltage
      resources.ApplyResources(this.labelBatteryVoltage, "labelBatteryVoltage");
      this.labelBatteryVoltage.ForeColor = System.Drawing.Color.White;
      this.labelBatteryVoltage.Name = "labelBatteryVoltage";
      // labelFormatString1
      resources.ApplyResources(this.labelFormatString1, "labelFormatString1");
      this.labelFormatString1.ForeColor = System.Drawing.Color.White;
      this.labelFormatString1.Name = "labelFormatString1";
      // labelFormatString2
      resources.ApplyResources(this.labelFormatString2, "labelFormatString2");
      this.labelFormatString2.ForeColor = System.Drawing.Color.White;
      this.labelFormatString2.Name = "labelFormatString2";
      // labelFormatString3
      resources.ApplyResources(this.labelFormatString3, "labelFormatString3");
      this.labelFormatString3.ForeColor = System.Drawing.Color.White;
      this.labelFormatString3.Name = "labelFormatString3";
      // labelIndicatorCPU
      resources.ApplyResources(this.labelIndicatorCPU, "labelIndicatorCPU");
      this.labelIndicatorCPU.ForeColor = System.Drawing.Color.White;
      this.labelIndicatorCPU.Name = "labelIndicatorCPU";
      // labelIndicatorMemoryMB
      resources.ApplyResources(this.labelIndicatorMemoryMB, "labelIndicatorMemoryMB");
      this.labelIndicatorMemoryMB.ForeColor = System.Drawing.Color.White;
      this.labelIndicatorMemoryMB.Name = "labelIndicatorMemoryMB";
      // labelRegKeys
      this.labelRegKeys.ForeColor = System.Drawing.Color.White;
      resources.ApplyResources(this.labelRegKeys, "labelRegKeys");
      this.labelRegKeys.Name = "labelRegKeys";
      // textBox2
      this.textBox2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.textBox2.ForeColor = System.Drawing.Color.White;
      resources.ApplyResources(this.textBox2, "textBox2");
      this.textBox2.Name = "textBox2";
      this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
      // buttonRow2Down
      this.buttonRow2Down.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.buttonRow2Down, "buttonRow2Down");
      this.buttonRow2Down.ForeColor = System.Drawing.Color.White;
      this.buttonRow2Down.Name = "buttonRow2Down";
      this.buttonRow2Down.Click += new System.EventHandler(this.buttonRow2Down_Click);
      // buttonRow2Up
      this.buttonRow2Up.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.buttonRow2Up, "buttonRow2Up");
      this.buttonRow2Up.ForeColor = System.Drawing.Color.White;
      this.buttonRow2Up.Name = "buttonRow2Up";
      this.buttonRow2Up.Click += new System.EventHandler(this.buttonRow2Up_Click);
      // labelIndicatorsSeparators
      this.labelIndicatorsSeparators.ForeColor = System.Drawing.Color.White;
      resources.ApplyResources(this.labelIndicatorsSeparators, "labelIndicatorsSeparators");
      this.labelIndicatorsSeparators.Name = "labelIndicatorsSeparators";
      // domainUpDownRow1
      this.domainUpDownRow1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.domainUpDownRow1, "domainUpDownRow1");
      this.domainUpDownRow1.ForeColor = System.Drawing.Color.White;
      this.domainUpDownRow1.Name = "domainUpDownRow1";
      // domainUpDownRow2
      this.domainUpDownRow2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
      resources.ApplyResources(this.domainUpDownRow2, "domainUpDownRow2");
      this.domainUpDownRow2.ForeColor = System.Drawing.Color.White;
      this.domainUpDownRow2.Name = "domainUpDownRow2";
      // BCSeparatorsForm
      this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.BackColor = System.Drawing.Color.Black;
      this.ControlBox = false;
      this.Controls.Add(this.domainUpDownRow2);
      this.Controls.Add(this.domainUpDownRow1);
      this.Controls.Add(this.labelIndicatorsSeparators);
      this.Controls.Add(this.textBox2);
      this.Controls.Add(this.buttonRow2Down);
      this.Controls.Add(this.buttonRow2Up);
      this.Controls.Add(this.labelRegKeys);
      this.Controls.Add(this.labelIndicatorMemoryMB);
      this.Controls.Add(this.labelIndicatorCPU);
      this.Controls.Add(this.labelFormatString3);
      this.Controls.Add(this.labelFormatString2);
      this.Controls.Add(this.labelFormatString1);
      this.Controls.Add(this.labelBatteryVoltage);
      this.Controls.Add(this.labelRegKey3);
      this.Controls.Add(this.labelRegKey2);
      this.Controls.Add(this.labelRegKey1);
      this.Controls.Add(this.labelBatteryTemperature);
      this.Controls.Add(this.labelBatteryCurrent);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.buttonRow1Down);
      this.Controls.Add(this.buttonRow1Up);
      this.Controls.Add(this.labelIndicatorMemory);
      this.Controls.Add(this.labelIndicatorDateSeparator);
      this.Controls.Add(this.labelIndicatorTimeSeparator);
      this.Controls.Add(this.labelOnPower);
      this.Controls.Add(this.labelOnBattery);
      this.ForeColor = System.Drawing.Color.White;
      this.Menu = this.mainMenu1;
      this.MinimizeBox = false;
      this.Name = "BCSeparatorsForm";
      this.TopMost = true;
      this.ResumeLayout(false);

    }
  }
}
