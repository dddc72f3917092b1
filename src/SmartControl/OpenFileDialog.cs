/*
 * Lets the user browse folders and pick one file. Fill rebuilds the listing for a folder and keeps
 * the paths list and the list box rows in step. OpenSelected either refills with the chosen
 * folder, or records the chosen file and closes with OK. Ok, a double tap and the Return key all
 * lead to OpenSelected, while Cancel clears FileName and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SmartControl
{
    /// <summary>
    /// File chooser page: lists the folders and the files whose names Filter matches, starting in
    /// the user's documents folder. Ok (or a double tap) opens the selected folder or takes the
    /// selected file; Cancel leaves FileName empty.
    /// </summary>
    public class OpenFileDialog : Form
    {
        /// <summary>
        /// An empty pattern matches every name, so all files are listed until Filter is set.
        /// </summary>
        private Regex filter = new Regex("");
        private string fileName = "";
        private string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Holds the full path for the list box row at the same index; the ".." row holds the
        /// parent's full path.
        /// </summary>
        private readonly List<string> paths = new List<string>();

        public OpenFileDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Fill reads this, so it must be set before the dialog is shown to affect the first
        /// listing.
        /// </summary>
        public Regex Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first listing is built on load, from the folder field.
            Fill(folder);
        }

        private void Fill(string path)
        {
            folder = path;
            labelFolder.Text = path;
            // Both lists are cleared together so that row i keeps pointing at paths[i].
            paths.Clear();
            listBoxFiles.Items.Clear();
            // A root has no parent, so no ".." row is offered there.
            DirectoryInfo parent = Directory.GetParent(path);
            if (parent != null)
            {
                Add(parent.FullName, "..");
            }
            string[] folders = Directory.GetDirectories(path);
            Array.Sort(folders);
            foreach (string dir in folders)
            {
                // The trailing separator tells folders from files in the list, so a folder named
                // sub shows as "sub" followed by the separator.
                Add(dir, Path.GetFileName(dir) + Path.DirectorySeparatorChar);
            }
            string[] files = Directory.GetFiles(path);
            Array.Sort(files);
            foreach (string file in files)
            {
                // Only files pass through the filter, and it sees the bare name; folders are
                // always listed.
                if (filter.IsMatch(Path.GetFileName(file)))
                {
                    Add(file, Path.GetFileName(file));
                }
            }
            // Selecting the first row lets Ok act at once; an empty listing leaves no selection.
            if (paths.Count > 0)
            {
                listBoxFiles.SelectedIndex = 0;
            }
        }

        private void Add(string path, string text)
        {
            paths.Add(path);
            listBoxFiles.Items.Add(text);
        }

        private void OpenSelected()
        {
            int index = listBoxFiles.SelectedIndex;
            // With nothing selected, Ok does nothing and the dialog stays open.
            if (index < 0)
            {
                return;
            }
            // A row counts as a folder if its path exists as a directory at this moment; otherwise
            // it is taken as the chosen file.
            if (Directory.Exists(paths[index]))
            {
                Fill(paths[index]);
            }
            else
            {
                fileName = paths[index];
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void menuItemOk_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void menuItemCancel_Click(object sender, EventArgs e)
        {
            fileName = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void listBoxFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Return acts like Ok on the selected row.
            if (e.KeyCode == Keys.Return)
            {
                OpenSelected();
            }
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuItemOk = new MenuItem();
            this.menuItemCancel = new MenuItem();
            this.labelFolder = new Label();
            this.listBoxFiles = new ListBox();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.menuItemOk);
            this.mainMenu1.MenuItems.Add(this.menuItemCancel);
            this.menuItemOk.Text = "Ok";
            this.menuItemOk.Click += new EventHandler(this.menuItemOk_Click);
            this.menuItemCancel.Text = "Cancel";
            this.menuItemCancel.Click += new EventHandler(this.menuItemCancel_Click);
            this.labelFolder.Dock = DockStyle.Top;
            this.labelFolder.ForeColor = Color.White;
            this.labelFolder.Name = "labelFolder";
            this.listBoxFiles.BackColor = Color.FromArgb(64, 64, 64);
            this.listBoxFiles.Dock = DockStyle.Fill;
            this.listBoxFiles.ForeColor = Color.White;
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.DoubleClick += new EventHandler(this.menuItemOk_Click);
            this.listBoxFiles.KeyDown += new KeyEventHandler(this.listBoxFiles_KeyDown);
            this.BackColor = Color.Black;
            this.ClientSize = new Size(480, 536);
            this.ControlBox = false;
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.labelFolder);
            this.ForeColor = Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "OpenFileDialog";
            this.Text = "Open";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private MainMenu mainMenu1;
        private MenuItem menuItemOk;
        private MenuItem menuItemCancel;
        private Label labelFolder;
        private ListBox listBoxFiles;
    }
}
