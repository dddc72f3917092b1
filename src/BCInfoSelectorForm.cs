/*
 * Holds one lazily created dialog that every page reuses. SetText loads the entries and the
 * starting selection, and the caller opens the dialog with ShowDialog and reads DialogResult. It
 * then takes GetIndex for the chosen position. Because the instance is shared, the list keeps the
 * last caller's entries until SetText runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BattConfig
{
    /// <summary>
    /// Shared list dialog in which a page picks one entry by its position; Ok (or a double tap)
    /// takes the selected entry, Cancel leaves it.
    /// </summary>
    public class BCInfoSelectorForm : Form
    {
        private static BCInfoSelectorForm instance;

        public static BCInfoSelectorForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCInfoSelectorForm();
            }
            return instance;
        }

        public BCInfoSelectorForm()
        {
            InitializeComponent();
        }

        public void SetText(string[] texts, int index)
        {
            listBoxInfo.BeginUpdate();
            listBoxInfo.Items.Clear();
            listBoxInfo.Items.AddRange(texts);
            listBoxInfo.EndUpdate();
            // Set after EndUpdate. The index must be -1, which clears the selection, or a valid
            // position; anything else makes the ListBox throw ArgumentOutOfRangeException.
            listBoxInfo.SelectedIndex = index;
        }

        public int GetIndex()
        {
            // Returns -1 when no entry is selected, so callers must check for it before using the
            // value as an index.
            return listBoxInfo.SelectedIndex;
        }

        /// <summary>
        /// The pages show the list, hide themselves and then open it modally, as the handheld
        /// allowed; only ShowDialog opens it, since a form shown before it takes no taps.
        /// </summary>
        public new void Show()
        {
        }

        private void menuItemOk_Click(object sender, EventArgs e)
        {
            // ShowDialog hands this value back to the page once Close ends the modal loop; a
            // double tap on the list takes the same path.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void menuItemCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuItemOk = new MenuItem();
            this.menuItemCancel = new MenuItem();
            this.listBoxInfo = new ListBox();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.menuItemOk);
            this.mainMenu1.MenuItems.Add(this.menuItemCancel);
            this.menuItemOk.Text = "Ok";
            this.menuItemOk.Click += new EventHandler(this.menuItemOk_Click);
            this.menuItemCancel.Text = "Cancel";
            this.menuItemCancel.Click += new EventHandler(this.menuItemCancel_Click);
            this.listBoxInfo.BackColor = Color.FromArgb(64, 64, 64);
            this.listBoxInfo.Dock = DockStyle.Fill;
            this.listBoxInfo.ForeColor = Color.White;
            this.listBoxInfo.Name = "listBoxInfo";
            this.listBoxInfo.DoubleClick += new EventHandler(this.menuItemOk_Click);
            this.BackColor = Color.Black;
            this.ClientSize = new Size(480, 536);
            this.ControlBox = false;
            this.Controls.Add(this.listBoxInfo);
            this.ForeColor = Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCInfoSelectorForm";
            this.Text = "Select";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private MainMenu mainMenu1;
        private MenuItem menuItemOk;
        private MenuItem menuItemCancel;
        private ListBox listBoxInfo;
    }
}
