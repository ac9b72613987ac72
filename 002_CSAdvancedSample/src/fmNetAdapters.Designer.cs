namespace CSAdvancedSample
{
    partial class fmNetAdapters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.bkRestart = new System.Windows.Forms.Button();
            this.bkDisable = new System.Windows.Forms.Button();
            this.bkEnable = new System.Windows.Forms.Button();
            this.bkClose = new System.Windows.Forms.Button();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lv = new System.Windows.Forms.ListView();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Gateway";
            this.ColumnHeader5.Width = 100;
            // 
            // bkRestart
            // 
            this.bkRestart.Location = new System.Drawing.Point(884, 70);
            this.bkRestart.Name = "bkRestart";
            this.bkRestart.Size = new System.Drawing.Size(75, 23);
            this.bkRestart.TabIndex = 10;
            this.bkRestart.Text = "Restart";
            this.bkRestart.UseVisualStyleBackColor = true;
            this.bkRestart.Click += new System.EventHandler(this.bkRestart_Click);
            // 
            // bkDisable
            // 
            this.bkDisable.Location = new System.Drawing.Point(884, 41);
            this.bkDisable.Name = "bkDisable";
            this.bkDisable.Size = new System.Drawing.Size(75, 23);
            this.bkDisable.TabIndex = 9;
            this.bkDisable.Text = "Disable";
            this.bkDisable.UseVisualStyleBackColor = true;
            this.bkDisable.Click += new System.EventHandler(this.bkDisable_Click);
            // 
            // bkEnable
            // 
            this.bkEnable.Location = new System.Drawing.Point(884, 12);
            this.bkEnable.Name = "bkEnable";
            this.bkEnable.Size = new System.Drawing.Size(75, 23);
            this.bkEnable.TabIndex = 8;
            this.bkEnable.Text = "Enable";
            this.bkEnable.UseVisualStyleBackColor = true;
            this.bkEnable.Click += new System.EventHandler(this.bkEnable_Click);
            // 
            // bkClose
            // 
            this.bkClose.Location = new System.Drawing.Point(448, 358);
            this.bkClose.Name = "bkClose";
            this.bkClose.Size = new System.Drawing.Size(75, 23);
            this.bkClose.TabIndex = 7;
            this.bkClose.Text = "Close";
            this.bkClose.UseVisualStyleBackColor = true;
            this.bkClose.Click += new System.EventHandler(this.bkClose_Click);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "Name";
            this.ColumnHeader1.Width = 310;
            // 
            // lv
            // 
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader3,
            this.ColumnHeader4,
            this.ColumnHeader5,
            this.columnHeader6});
            this.lv.Location = new System.Drawing.Point(12, 12);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(866, 324);
            this.lv.TabIndex = 6;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Status";
            this.ColumnHeader2.Width = 200;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "IP";
            this.ColumnHeader3.Width = 100;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "Mask";
            this.ColumnHeader4.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "WiFi";
            this.columnHeader6.Width = 40;
            // 
            // fmNetAdapters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 393);
            this.Controls.Add(this.bkRestart);
            this.Controls.Add(this.bkDisable);
            this.Controls.Add(this.bkEnable);
            this.Controls.Add(this.bkClose);
            this.Controls.Add(this.lv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmNetAdapters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Network Adapters";
            this.Load += new System.EventHandler(this.fmNetAdapters_Load);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ColumnHeader ColumnHeader5;
        internal System.Windows.Forms.Button bkRestart;
        internal System.Windows.Forms.Button bkDisable;
        internal System.Windows.Forms.Button bkEnable;
        internal System.Windows.Forms.Button bkClose;
        internal System.Windows.Forms.ColumnHeader ColumnHeader1;
        internal System.Windows.Forms.ListView lv;
        internal System.Windows.Forms.ColumnHeader ColumnHeader2;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal System.Windows.Forms.ColumnHeader ColumnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
    }
}
