namespace CSAdvancedSample
{
    partial class fmPing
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
            this.lbRes = new System.Windows.Forms.Label();
            this.bkClose = new System.Windows.Forms.Button();
            this.bkPing = new System.Windows.Forms.Button();
            this.edPing = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbRes
            // 
            this.lbRes.Location = new System.Drawing.Point(11, 154);
            this.lbRes.Name = "lbRes";
            this.lbRes.Size = new System.Drawing.Size(412, 23);
            this.lbRes.TabIndex = 9;
            this.lbRes.Text = "-----";
            this.lbRes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bkClose
            // 
            this.bkClose.Location = new System.Drawing.Point(180, 220);
            this.bkClose.Name = "bkClose";
            this.bkClose.Size = new System.Drawing.Size(75, 23);
            this.bkClose.TabIndex = 8;
            this.bkClose.Text = "Close";
            this.bkClose.UseVisualStyleBackColor = true;
            this.bkClose.Click += new System.EventHandler(this.bkClose_Click);
            // 
            // bkPing
            // 
            this.bkPing.Location = new System.Drawing.Point(180, 88);
            this.bkPing.Name = "bkPing";
            this.bkPing.Size = new System.Drawing.Size(75, 23);
            this.bkPing.TabIndex = 7;
            this.bkPing.Text = "Ping";
            this.bkPing.UseVisualStyleBackColor = true;
            this.bkPing.Click += new System.EventHandler(this.bkPing_Click);
            // 
            // edPing
            // 
            this.edPing.Location = new System.Drawing.Point(116, 48);
            this.edPing.Name = "edPing";
            this.edPing.Size = new System.Drawing.Size(202, 20);
            this.edPing.TabIndex = 6;
            this.edPing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPing_KeyPress);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(51, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(332, 13);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "Enter host name or IP address to ping (e.g. 127.0.0.1 or google.com):";
            // 
            // fmPing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 257);
            this.Controls.Add(this.lbRes);
            this.Controls.Add(this.bkClose);
            this.Controls.Add(this.bkPing);
            this.Controls.Add(this.edPing);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmPing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ping Tool";
            this.Load += new System.EventHandler(this.fmPing_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lbRes;
        internal System.Windows.Forms.Button bkClose;
        internal System.Windows.Forms.Button bkPing;
        internal System.Windows.Forms.TextBox edPing;
        internal System.Windows.Forms.Label Label1;
    }
}
