/*
 * Dialog for one display row's font: its size, typeface and regular or bold weight. SetInitialized
 * loads the row's stored values. Every change from the size buttons or the two pickers is written
 * to the settings and saved straight away, not when OK is chosen. Typeface and weight are chosen
 * in a shared selector form, and this dialog hides itself while the selector is open.
 * GetFontString builds a text description of the current choice for the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace BattConfig {
	public class BCFontPickerForm : System.Windows.Forms.Form {
		private static BCInfoSelectorForm selector;
		private int row = 1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.ComponentModel.IContainer components;
		
		public BCFontPickerForm() {
			InitializeComponent();
			bool portrait = BCActions.IsPortrait();
			// Starts with row 1's size for the current orientation; SetInitialized replaces it.
			this.numericUpDownFontSize.Text = BCSettings.Int2String(portrait ? BCSettings.FontSize(1) : BCSettings.FontSizeLandscape(1));
			int count = BCSettings.FontsAvailableCount;
			fontNames = new string[count];
			for (int i = 0; i < count; i++) {
				// Available fonts are numbered from 1; only the text before the first comma of
				// each entry, trimmed, is kept as the name.
				string fontDesc = BCSettings.FontsAvailable(i + 1);
				string[] split = fontDesc.Split(','); 
				string font = split[0];
				font = font.Trim();
				fontNames[i] = font;
			}
			// With no fonts listed, the list holds just Tahoma, so fontNames is never empty and
			// index 0 is always valid.
			if (count == 0) {
				count++;
				fontNames = new string[count];
				fontNames[0] = "Tahoma";
			}
			this.smartButtonFontName.Text = fontNames[0];
			this.smartButtonFontType.Text = labelBold.Text;
			// Index 0 is regular and 1 is bold; GetFontString treats any index above 0 as bold.
			fontTypes[0] = labelRegular.Text;
			fontTypes[1] = labelBold.Text;
		}

		/// <summary>
		/// The stored type is used directly as an index into fontTypes, so it must be 0 or 1. The
		/// name match ignores case and stops at the first hit by pushing i past the end. If no name
		/// matches, the previous selection is kept, which is 0 on a new form.
		/// </summary>
		public void SetInitialized(int row) {
			this.row = row;
			string name = "Tahoma";
			int size = 16;
			int type = 1;
			bool portrait = BCActions.IsPortrait();
			size = portrait ? BCSettings.FontSize(row) : BCSettings.FontSizeLandscape(row);
			name = BCSettings.FontName(row);
			type = BCSettings.FontType(row);
			this.numericUpDownFontSize.Text = BCSettings.Int2String(size);
			selectedFontTypeIndex = type;
			this.smartButtonFontType.Text = fontTypes[selectedFontTypeIndex];
			for (int i = 0; i < fontNames.Length; i++) {
				if (fontNames[i].Equals(name, StringComparison.InvariantCultureIgnoreCase)) {
					selectedFontNameIndex = i;
					i = fontNames.Length;
				}
			}
			this.smartButtonFontName.Text = fontNames[selectedFontNameIndex];
		}
		
		/// <summary>
		/// Example: size text 12, font Tahoma and type 1 give "12, Tahoma, Bold"; type 0 leaves off
		/// the weight.
		/// </summary>
		public string GetFontString() {
			string font = this.numericUpDownFontSize.Text + ", " + fontNames[selectedFontNameIndex];
			if (selectedFontTypeIndex > 0) {
				font += ", " + "Bold";
			}
			return font;
		}
		
		private void menuItemOk_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void menuItemCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void buttonSizeUp_Click(object sender, System.EventArgs e) {
			int size = BCSettings.String2Int(this.numericUpDownFontSize.Text);
			size++;
			this.numericUpDownFontSize.Text = BCSettings.Int2String(size);
			UpdateFontSize();
		}
		
		private void buttonSizeDown_Click(object sender, System.EventArgs e) {
			int size = BCSettings.String2Int(this.numericUpDownFontSize.Text);
			// Keeps the size at 1 or more; the size-up button has no upper limit.
			if (size > 1) {
				size--;
				this.numericUpDownFontSize.Text = BCSettings.Int2String(size);
				UpdateFontSize();
			}
		}
		
		private void UpdateFontName() {
			string fName = fontNames[selectedFontNameIndex];
			this.smartButtonFontName.Text = fName;
			bool portrait = BCActions.IsPortrait();
			// Stores a size one above the current one and saves with the new name already set. It
			// then blocks the UI thread for two seconds, stores a size one lower and saves again.
			if (portrait) BCSettings.FontSize(row, BCSettings.FontSize(row) + 1); else BCSettings.FontSizeLandscape(row, BCSettings.FontSizeLandscape(row) + 1);
			BCSettings.FontName(row, fName);
			BCSettings.AutoSave();
			System.Threading.Thread.Sleep(2000);
			if (portrait) BCSettings.FontSize(row, BCSettings.FontSize(row) - 1); else BCSettings.FontSizeLandscape(row, BCSettings.FontSizeLandscape(row) - 1);
			BCSettings.AutoSave();
		}

		private void UpdateFontType() {
			this.smartButtonFontType.Text = fontTypes[selectedFontTypeIndex];
			BCSettings.FontType(row, selectedFontTypeIndex);
			BCSettings.AutoSave();
		}
		
		/// <summary>
		/// Writes only the size for the current orientation, so portrait and landscape sizes are
		/// stored separately.
		/// </summary>
		private void UpdateFontSize() {
			int size = BCSettings.String2Int(this.numericUpDownFontSize.Text);
			bool portrait = BCActions.IsPortrait();
			if (portrait) {
				BCSettings.FontSize(row, size);
			} else {
				BCSettings.FontSizeLandscape(row, size);
			}
			BCSettings.AutoSave();
		}
		
		private void PickInfoName() {
			if (BCLog.LogDebug) {
				BCLog.Debug("PickInfoName");
			}
			// One selector form is shared by both pickers and reused across calls.
			if (selector == null) {
				selector = BCInfoSelectorForm.GetInstance();
			}
			selector.SetText(this.fontNames, selectedFontNameIndex);
			// The selector is shown while this form is hidden, and this form comes back once the
			// modal ShowDialog returns; only an OK result changes the selection and saves it.
			selector.Show();
			Hide();
			selector.ShowDialog();
			this.Show();
			if (selector.DialogResult == DialogResult.OK) {
				selectedFontNameIndex = selector.GetIndex();
				if (BCLog.LogDebug) {
					BCLog.Debug("PickInfo picked: " + selectedFontNameIndex + " [" + fontNames[selectedFontNameIndex] + "]");
				}
				UpdateFontName();
			}
			selector.Hide();
		}
		private void PickInfoType() {
			if (BCLog.LogDebug) {
				BCLog.Debug("PickInfoType");
			}
			if (selector == null) {
				selector = BCInfoSelectorForm.GetInstance();
			}
			// Preselects the weight that is not the current one.
			selector.SetText(this.fontTypes, (selectedFontTypeIndex == 0 ? 1 : 0));
			selector.Show();
			Hide();
			selector.ShowDialog();
			this.Show();
			if (selector.DialogResult == DialogResult.OK) {
				selectedFontTypeIndex = selector.GetIndex();
				if (BCLog.LogDebug) {
					BCLog.Debug("PickInfoType picked: " + selectedFontTypeIndex + " [" + fontTypes[selectedFontTypeIndex] + "]");
				}
				UpdateFontType();
			}
			selector.Hide();
		}
		
		/// <summary>
		/// Saves the settings before opening the typeface picker.
		/// </summary>
		private void smartButtonFontName_Click(object sender, System.EventArgs e) {
			BCSettings.AutoSave();
			PickInfoName();
		}
		
		private void smartButtonFontType_Click(object sender, System.EventArgs e) {
			BCSettings.AutoSave();
			PickInfoType();
		}

		
		private string[] fontTypes = new string[2];
		private int selectedFontNameIndex;
		private string[] fontNames;
		private int selectedFontTypeIndex;

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCFontPickerForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemOk = new System.Windows.Forms.MenuItem();
			this.menuItemCancel = new System.Windows.Forms.MenuItem();
			this.buttonSizeDown = new SmartControl.SmartButton();
			this.buttonSizeUp = new SmartControl.SmartButton();
			this.labelBold = new System.Windows.Forms.Label();
			this.labelRegular = new System.Windows.Forms.Label();
			this.numericUpDownFontSize = new SmartControl.SmartTextBox();
			this.smartButtonFontName = new SmartControl.SmartButton();
			this.smartButtonFontType = new SmartControl.SmartButton();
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
			// labelBold
			// 
			resources.ApplyResources(this.labelBold, "labelBold");
			this.labelBold.ForeColor = System.Drawing.Color.White;
			this.labelBold.Name = "labelBold";
			// 
			// labelRegular
			// 
			resources.ApplyResources(this.labelRegular, "labelRegular");
			this.labelRegular.ForeColor = System.Drawing.Color.White;
			this.labelRegular.Name = "labelRegular";
			// 
			// numericUpDownFontSize
			// 
			this.numericUpDownFontSize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.numericUpDownFontSize, "numericUpDownFontSize");
			this.numericUpDownFontSize.ForeColor = System.Drawing.Color.White;
			this.numericUpDownFontSize.Name = "numericUpDownFontSize";
			// 
			// smartButtonFontName
			// 
			this.smartButtonFontName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonFontName, "smartButtonFontName");
			this.smartButtonFontName.ForeColor = System.Drawing.Color.White;
			this.smartButtonFontName.Name = "smartButtonFontName";
			this.smartButtonFontName.Click += new System.EventHandler(this.smartButtonFontName_Click);
			// 
			// smartButtonFontType
			// 
			this.smartButtonFontType.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			resources.ApplyResources(this.smartButtonFontType, "smartButtonFontType");
			this.smartButtonFontType.ForeColor = System.Drawing.Color.White;
			this.smartButtonFontType.Name = "smartButtonFontType";
			this.smartButtonFontType.Click += new System.EventHandler(this.smartButtonFontType_Click);
			// 
			// $this
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Black;
			this.ControlBox = false;
			this.Controls.Add(this.smartButtonFontType);
			this.Controls.Add(this.smartButtonFontName);
			this.Controls.Add(this.numericUpDownFontSize);
			this.Controls.Add(this.labelRegular);
			this.Controls.Add(this.labelBold);
			this.Controls.Add(this.buttonSizeDown);
			this.Controls.Add(this.buttonSizeUp);
			this.ForeColor = System.Drawing.Color.White;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "BCFontPickerForm";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.MenuItem menuItemOk;
		private System.Windows.Forms.MenuItem menuItemCancel;
		private SmartControl.SmartButton buttonSizeDown;
		private SmartControl.SmartButton buttonSizeUp;
		private System.Windows.Forms.Label labelBold;
		private System.Windows.Forms.Label labelRegular;
		private SmartControl.SmartTextBox numericUpDownFontSize;
		private SmartControl.SmartButton smartButtonFontName;
		private SmartControl.SmartButton smartButtonFontType;
	}
}
