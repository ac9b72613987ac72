namespace CaptureSample {
    partial class fmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.cbAdapters = new System.Windows.Forms.ComboBox();
			this.cbChannel = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbLogAll = new System.Windows.Forms.CheckBox();
			this.lbMacs = new System.Windows.Forms.ListBox();
			this.lbLog = new System.Windows.Forms.ListBox();
			this.bkStart = new System.Windows.Forms.Button();
			this.bkStop = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.driverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.installCaptureDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uninstallCaptureDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lbDriverVer = new System.Windows.Forms.Label();
			this.lbAwmVer = new System.Windows.Forms.Label();
			this.tmUpdate = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Adapter:";
			// 
			// cbAdapters
			// 
			this.cbAdapters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAdapters.FormattingEnabled = true;
			this.cbAdapters.Location = new System.Drawing.Point(65, 36);
			this.cbAdapters.Name = "cbAdapters";
			this.cbAdapters.Size = new System.Drawing.Size(355, 21);
			this.cbAdapters.TabIndex = 1;
			// 
			// cbChannel
			// 
			this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChannel.FormattingEnabled = true;
			this.cbChannel.Location = new System.Drawing.Point(65, 73);
			this.cbChannel.Name = "cbChannel";
			this.cbChannel.Size = new System.Drawing.Size(115, 21);
			this.cbChannel.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Channel:";
			// 
			// cbLogAll
			// 
			this.cbLogAll.AutoSize = true;
			this.cbLogAll.Location = new System.Drawing.Point(208, 75);
			this.cbLogAll.Name = "cbLogAll";
			this.cbLogAll.Size = new System.Drawing.Size(107, 17);
			this.cbLogAll.TabIndex = 4;
			this.cbLogAll.Text = "Show all packets";
			this.cbLogAll.UseVisualStyleBackColor = true;
			this.cbLogAll.CheckedChanged += new System.EventHandler(this.cbLogAll_CheckedChanged);
			// 
			// lbMacs
			// 
			this.lbMacs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbMacs.FormattingEnabled = true;
			this.lbMacs.Location = new System.Drawing.Point(15, 102);
			this.lbMacs.Name = "lbMacs";
			this.lbMacs.Size = new System.Drawing.Size(512, 407);
			this.lbMacs.TabIndex = 5;
			// 
			// lbLog
			// 
			this.lbLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbLog.FormattingEnabled = true;
			this.lbLog.Location = new System.Drawing.Point(533, 102);
			this.lbLog.Name = "lbLog";
			this.lbLog.Size = new System.Drawing.Size(524, 407);
			this.lbLog.TabIndex = 6;
			// 
			// bkStart
			// 
			this.bkStart.Location = new System.Drawing.Point(439, 33);
			this.bkStart.Name = "bkStart";
			this.bkStart.Size = new System.Drawing.Size(75, 23);
			this.bkStart.TabIndex = 7;
			this.bkStart.Text = "Start";
			this.bkStart.UseVisualStyleBackColor = true;
			this.bkStart.Click += new System.EventHandler(this.bkStart_Click);
			// 
			// bkStop
			// 
			this.bkStop.Location = new System.Drawing.Point(520, 33);
			this.bkStop.Name = "bkStop";
			this.bkStop.Size = new System.Drawing.Size(75, 23);
			this.bkStop.TabIndex = 8;
			this.bkStop.Text = "Stop";
			this.bkStop.UseVisualStyleBackColor = true;
			this.bkStop.Click += new System.EventHandler(this.bkStop_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.driverToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1069, 24);
			this.menuStrip1.TabIndex = 9;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// driverToolStripMenuItem
			// 
			this.driverToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installCaptureDriverToolStripMenuItem,
            this.uninstallCaptureDriverToolStripMenuItem});
			this.driverToolStripMenuItem.Name = "driverToolStripMenuItem";
			this.driverToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.driverToolStripMenuItem.Text = "Driver";
			// 
			// installCaptureDriverToolStripMenuItem
			// 
			this.installCaptureDriverToolStripMenuItem.Name = "installCaptureDriverToolStripMenuItem";
			this.installCaptureDriverToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.installCaptureDriverToolStripMenuItem.Text = "Install Capture Driver";
			this.installCaptureDriverToolStripMenuItem.Click += new System.EventHandler(this.installCaptureDriverToolStripMenuItem_Click);
			// 
			// uninstallCaptureDriverToolStripMenuItem
			// 
			this.uninstallCaptureDriverToolStripMenuItem.Name = "uninstallCaptureDriverToolStripMenuItem";
			this.uninstallCaptureDriverToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.uninstallCaptureDriverToolStripMenuItem.Text = "Uninstall Capture Driver";
			this.uninstallCaptureDriverToolStripMenuItem.Click += new System.EventHandler(this.uninstallCaptureDriverToolStripMenuItem_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(663, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "AWM version:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(663, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(121, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "AWMIMF driver version:";
			// 
			// lbDriverVer
			// 
			this.lbDriverVer.AutoSize = true;
			this.lbDriverVer.Location = new System.Drawing.Point(797, 62);
			this.lbDriverVer.Name = "lbDriverVer";
			this.lbDriverVer.Size = new System.Drawing.Size(34, 13);
			this.lbDriverVer.TabIndex = 13;
			this.lbDriverVer.Text = "---------";
			// 
			// lbAwmVer
			// 
			this.lbAwmVer.AutoSize = true;
			this.lbAwmVer.Location = new System.Drawing.Point(797, 36);
			this.lbAwmVer.Name = "lbAwmVer";
			this.lbAwmVer.Size = new System.Drawing.Size(34, 13);
			this.lbAwmVer.TabIndex = 12;
			this.lbAwmVer.Text = "---------";
			// 
			// tmUpdate
			// 
			this.tmUpdate.Interval = 1000;
			this.tmUpdate.Tick += new System.EventHandler(this.tmUpdate_Tick);
			// 
			// fmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1069, 522);
			this.Controls.Add(this.lbDriverVer);
			this.Controls.Add(this.lbAwmVer);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.bkStop);
			this.Controls.Add(this.bkStart);
			this.Controls.Add(this.lbLog);
			this.Controls.Add(this.lbMacs);
			this.Controls.Add(this.cbLogAll);
			this.Controls.Add(this.cbChannel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbAdapters);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "fmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Advanced WiFi-Manager - C# Packet Capture Sample";
			this.Load += new System.EventHandler(this.fmMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAdapters;
        private System.Windows.Forms.ComboBox cbChannel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbLogAll;
        private System.Windows.Forms.ListBox lbMacs;
        private System.Windows.Forms.ListBox lbLog;
        private System.Windows.Forms.Button bkStart;
        private System.Windows.Forms.Button bkStop;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem driverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installCaptureDriverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uninstallCaptureDriverToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbDriverVer;
        private System.Windows.Forms.Label lbAwmVer;
        private System.Windows.Forms.Timer tmUpdate;

    }
}
