namespace BattConfig
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.InteropServices;

    public partial class BCPicker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private const int SRCCOPY = 0x00CC0020;

		[DllImport("coredll.dll")]
		public static extern int BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc,uint dwRop);
		[DllImport("coredll.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr GetDC(IntPtr hwnd);
		[DllImport("coredll.dll")]
		private static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCPicker));
            this.sliderPictureBox = new System.Windows.Forms.PictureBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemOk = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.pictureBoxGreyScale = new System.Windows.Forms.PictureBox();
            this.buttonGreenUp = new global::SmartControl.SmartButton();
            this.buttonBlueUp = new global::SmartControl.SmartButton();
            this.buttonRedUp = new global::SmartControl.SmartButton();
            this.buttonGreenDown = new global::SmartControl.SmartButton();
            this.buttonBlueDown = new global::SmartControl.SmartButton();
            this.buttonRedDown = new global::SmartControl.SmartButton();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxTopCopy = new System.Windows.Forms.PictureBox();
            this.RedNumericUpDown = new System.Windows.Forms.TextBox();
            this.GreenNumericUpDown = new System.Windows.Forms.TextBox();
            this.BlueNumericUpDown = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // sliderPictureBox
            // 
            resources.ApplyResources(this.sliderPictureBox, "sliderPictureBox");
            this.sliderPictureBox.Name = "sliderPictureBox";
            this.sliderPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sliderPictureBox_MouseDown);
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
            // pictureBoxGreyScale
            // 
            resources.ApplyResources(this.pictureBoxGreyScale, "pictureBoxGreyScale");
            this.pictureBoxGreyScale.Name = "pictureBoxGreyScale";
            this.pictureBoxGreyScale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGreyScale_MouseDown);
            // 
            // buttonGreenUp
            // 
            this.buttonGreenUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonGreenUp.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonGreenUp, "buttonGreenUp");
            this.buttonGreenUp.Name = "buttonGreenUp";
            this.buttonGreenUp.Click += new System.EventHandler(this.buttonGreenUp_Click);
            // 
            // buttonBlueUp
            // 
            this.buttonBlueUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonBlueUp.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonBlueUp, "buttonBlueUp");
            this.buttonBlueUp.Name = "buttonBlueUp";
            this.buttonBlueUp.Click += new System.EventHandler(this.buttonBlueUp_Click);
            // 
            // buttonRedUp
            // 
            this.buttonRedUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonRedUp.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonRedUp, "buttonRedUp");
            this.buttonRedUp.Name = "buttonRedUp";
            this.buttonRedUp.Click += new System.EventHandler(this.buttonRedUp_Click);
            // 
            // buttonGreenDown
            // 
            this.buttonGreenDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonGreenDown.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonGreenDown, "buttonGreenDown");
            this.buttonGreenDown.Name = "buttonGreenDown";
            this.buttonGreenDown.Click += new System.EventHandler(this.buttonGreenDown_Click);
            // 
            // buttonBlueDown
            // 
            this.buttonBlueDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonBlueDown.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonBlueDown, "buttonBlueDown");
            this.buttonBlueDown.Name = "buttonBlueDown";
            this.buttonBlueDown.Click += new System.EventHandler(this.buttonBlueDown_Click);
            // 
            // buttonRedDown
            // 
            this.buttonRedDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonRedDown.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonRedDown, "buttonRedDown");
            this.buttonRedDown.Name = "buttonRedDown";
            this.buttonRedDown.Click += new System.EventHandler(this.buttonRedDown_Click);
            // 
            // pictureBoxColor
            // 
            resources.ApplyResources(this.pictureBoxColor, "pictureBoxColor");
            this.pictureBoxColor.Name = "pictureBoxColor";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBoxTopCopy
            // 
            resources.ApplyResources(this.pictureBoxTopCopy, "pictureBoxTopCopy");
            this.pictureBoxTopCopy.Name = "pictureBoxTopCopy";
            this.pictureBoxTopCopy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxTopCopy_MouseDown);
            // 
            // RedNumericUpDown
            // 
            this.RedNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.RedNumericUpDown, "RedNumericUpDown");
            this.RedNumericUpDown.ForeColor = System.Drawing.Color.White;
            this.RedNumericUpDown.Name = "RedNumericUpDown";
            this.RedNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // GreenNumericUpDown
            // 
            this.GreenNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.GreenNumericUpDown, "GreenNumericUpDown");
            this.GreenNumericUpDown.ForeColor = System.Drawing.Color.White;
            this.GreenNumericUpDown.Name = "GreenNumericUpDown";
            this.GreenNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // BlueNumericUpDown
            // 
            this.BlueNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.BlueNumericUpDown, "BlueNumericUpDown");
            this.BlueNumericUpDown.ForeColor = System.Drawing.Color.White;
            this.BlueNumericUpDown.Name = "BlueNumericUpDown";
            this.BlueNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyUp);
            // 
            // BCPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.BlueNumericUpDown);
            this.Controls.Add(this.GreenNumericUpDown);
            this.Controls.Add(this.RedNumericUpDown);
            this.Controls.Add(this.pictureBoxTopCopy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxColor);
            this.Controls.Add(this.buttonRedDown);
            this.Controls.Add(this.buttonBlueDown);
            this.Controls.Add(this.buttonGreenDown);
            this.Controls.Add(this.buttonRedUp);
            this.Controls.Add(this.buttonBlueUp);
            this.Controls.Add(this.buttonGreenUp);
            this.Controls.Add(this.pictureBoxGreyScale);
            this.Controls.Add(this.sliderPictureBox);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCPicker";
            this.Load += new System.EventHandler(this.Picker_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Picker_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picker_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox sliderPictureBox;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemOk;
        private System.Windows.Forms.MenuItem menuItemCancel;
        private System.Windows.Forms.PictureBox pictureBoxGreyScale;
        private global::SmartControl.SmartButton buttonGreenUp;
        private global::SmartControl.SmartButton buttonBlueUp;
        private global::SmartControl.SmartButton buttonRedUp;
        private global::SmartControl.SmartButton buttonGreenDown;
        private global::SmartControl.SmartButton buttonBlueDown;
        private global::SmartControl.SmartButton buttonRedDown;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxTopCopy;
        private System.Windows.Forms.TextBox RedNumericUpDown;
        private System.Windows.Forms.TextBox GreenNumericUpDown;
        private System.Windows.Forms.TextBox BlueNumericUpDown;
    }
}
