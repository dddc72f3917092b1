namespace BattConfig
{
    partial class BCMonitorForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label labelKBytesReceivedTotal;
        private System.Windows.Forms.Label labelKBytesSentTotal;
        private System.Windows.Forms.Label labelKBytesTotal;
        private System.Windows.Forms.Label labelConnectTimeTotal;
        private SmartControl.SmartButton ButtonReset;
        private System.Windows.Forms.TextBox textBoxKBytesReceivedTotal;
        private System.Windows.Forms.TextBox textBoxKBytesSentTotal;
        private System.Windows.Forms.TextBox textBoxKBytesTotal;
        private System.Windows.Forms.TextBox textBoxConnectTimeTotal;
        private System.Windows.Forms.MenuItem menuItemIndex;
        private System.Windows.Forms.MenuItem menuItemNext;
        private System.Windows.Forms.Panel panelSIP;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCMonitorForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemIndex = new System.Windows.Forms.MenuItem();
            this.menuItemNext = new System.Windows.Forms.MenuItem();
            this.labelKBytesReceivedTotal = new System.Windows.Forms.Label();
            this.labelKBytesSentTotal = new System.Windows.Forms.Label();
            this.labelKBytesTotal = new System.Windows.Forms.Label();
            this.labelConnectTimeTotal = new System.Windows.Forms.Label();
            this.ButtonReset = new SmartControl.SmartButton();
            this.textBoxKBytesReceivedTotal = new System.Windows.Forms.TextBox();
            this.textBoxKBytesSentTotal = new System.Windows.Forms.TextBox();
            this.textBoxKBytesTotal = new System.Windows.Forms.TextBox();
            this.textBoxConnectTimeTotal = new System.Windows.Forms.TextBox();
            this.panelSIP = new System.Windows.Forms.Panel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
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
            // labelKBytesReceivedTotal
            // 
            resources.ApplyResources(this.labelKBytesReceivedTotal, "labelKBytesReceivedTotal");
            this.labelKBytesReceivedTotal.ForeColor = System.Drawing.Color.White;
            this.labelKBytesReceivedTotal.Name = "labelKBytesReceivedTotal";
            // 
            // labelKBytesSentTotal
            // 
            resources.ApplyResources(this.labelKBytesSentTotal, "labelKBytesSentTotal");
            this.labelKBytesSentTotal.ForeColor = System.Drawing.Color.White;
            this.labelKBytesSentTotal.Name = "labelKBytesSentTotal";
            // 
            // labelKBytesTotal
            // 
            resources.ApplyResources(this.labelKBytesTotal, "labelKBytesTotal");
            this.labelKBytesTotal.ForeColor = System.Drawing.Color.White;
            this.labelKBytesTotal.Name = "labelKBytesTotal";
            // 
            // labelConnectTimeTotal
            // 
            resources.ApplyResources(this.labelConnectTimeTotal, "labelConnectTimeTotal");
            this.labelConnectTimeTotal.ForeColor = System.Drawing.Color.White;
            this.labelConnectTimeTotal.Name = "labelConnectTimeTotal";
            // 
            // ButtonReset
            // 
            this.ButtonReset.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.ButtonReset, "ButtonReset");
            this.ButtonReset.ForeColor = System.Drawing.Color.White;
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Click += new System.EventHandler(this.ButtonReset_Click);
            // 
            // textBoxKBytesReceivedTotal
            // 
            this.textBoxKBytesReceivedTotal.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.textBoxKBytesReceivedTotal, "textBoxKBytesReceivedTotal");
            this.textBoxKBytesReceivedTotal.ForeColor = System.Drawing.Color.White;
            this.textBoxKBytesReceivedTotal.Name = "textBoxKBytesReceivedTotal";
            // 
            // textBoxKBytesSentTotal
            // 
            this.textBoxKBytesSentTotal.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.textBoxKBytesSentTotal, "textBoxKBytesSentTotal");
            this.textBoxKBytesSentTotal.ForeColor = System.Drawing.Color.White;
            this.textBoxKBytesSentTotal.Name = "textBoxKBytesSentTotal";
            // 
            // textBoxKBytesTotal
            // 
            this.textBoxKBytesTotal.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.textBoxKBytesTotal, "textBoxKBytesTotal");
            this.textBoxKBytesTotal.ForeColor = System.Drawing.Color.White;
            this.textBoxKBytesTotal.Name = "textBoxKBytesTotal";
            // 
            // textBoxConnectTimeTotal
            // 
            this.textBoxConnectTimeTotal.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.textBoxConnectTimeTotal, "textBoxConnectTimeTotal");
            this.textBoxConnectTimeTotal.ForeColor = System.Drawing.Color.White;
            this.textBoxConnectTimeTotal.Name = "textBoxConnectTimeTotal";
            // 
            // panelSIP
            // 
            resources.ApplyResources(this.panelSIP, "panelSIP");
            this.panelSIP.Name = "panelSIP";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // BCMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.panelSIP);
            this.Controls.Add(this.textBoxConnectTimeTotal);
            this.Controls.Add(this.textBoxKBytesTotal);
            this.Controls.Add(this.textBoxKBytesSentTotal);
            this.Controls.Add(this.textBoxKBytesReceivedTotal);
            this.Controls.Add(this.ButtonReset);
            this.Controls.Add(this.labelConnectTimeTotal);
            this.Controls.Add(this.labelKBytesTotal);
            this.Controls.Add(this.labelKBytesSentTotal);
            this.Controls.Add(this.labelKBytesReceivedTotal);
            this.ForeColor = System.Drawing.Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCMonitorForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
