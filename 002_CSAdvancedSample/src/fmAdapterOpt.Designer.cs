namespace CSAdvancedSample
{
    partial class fmAdapterOpt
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
            this.rb32 = new System.Windows.Forms.RadioButton();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.bkCancel = new System.Windows.Forms.Button();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.rb31 = new System.Windows.Forms.RadioButton();
            this.bkOK = new System.Windows.Forms.Button();
            this.rb22 = new System.Windows.Forms.RadioButton();
            this.rb13 = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.rb12 = new System.Windows.Forms.RadioButton();
            this.rb11 = new System.Windows.Forms.RadioButton();
            this.rb21 = new System.Windows.Forms.RadioButton();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Panel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb32
            // 
            this.rb32.AutoSize = true;
            this.rb32.Location = new System.Drawing.Point(25, 46);
            this.rb32.Name = "rb32";
            this.rb32.Size = new System.Drawing.Size(39, 17);
            this.rb32.TabIndex = 1;
            this.rb32.TabStop = true;
            this.rb32.Text = "No";
            this.rb32.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(10, 7);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(238, 13);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Automatically connect to non-preferred networks:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(10, 7);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(174, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Use Windows to configure settings:";
            // 
            // bkCancel
            // 
            this.bkCancel.Location = new System.Drawing.Point(173, 413);
            this.bkCancel.Name = "bkCancel";
            this.bkCancel.Size = new System.Drawing.Size(75, 23);
            this.bkCancel.TabIndex = 9;
            this.bkCancel.Text = "Cancel";
            this.bkCancel.UseVisualStyleBackColor = true;
            this.bkCancel.Click += new System.EventHandler(this.bkCancel_Click);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Label3);
            this.Panel3.Controls.Add(this.rb32);
            this.Panel3.Controls.Add(this.rb31);
            this.Panel3.Location = new System.Drawing.Point(0, 287);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(344, 70);
            this.Panel3.TabIndex = 7;
            // 
            // rb31
            // 
            this.rb31.AutoSize = true;
            this.rb31.Location = new System.Drawing.Point(25, 23);
            this.rb31.Name = "rb31";
            this.rb31.Size = new System.Drawing.Size(43, 17);
            this.rb31.TabIndex = 0;
            this.rb31.TabStop = true;
            this.rb31.Text = "Yes";
            this.rb31.UseVisualStyleBackColor = true;
            // 
            // bkOK
            // 
            this.bkOK.Location = new System.Drawing.Point(92, 413);
            this.bkOK.Name = "bkOK";
            this.bkOK.Size = new System.Drawing.Size(75, 23);
            this.bkOK.TabIndex = 8;
            this.bkOK.Text = "OK";
            this.bkOK.UseVisualStyleBackColor = true;
            this.bkOK.Click += new System.EventHandler(this.bkOK_Click);
            // 
            // rb22
            // 
            this.rb22.AutoSize = true;
            this.rb22.Location = new System.Drawing.Point(25, 46);
            this.rb22.Name = "rb22";
            this.rb22.Size = new System.Drawing.Size(39, 17);
            this.rb22.TabIndex = 1;
            this.rb22.TabStop = true;
            this.rb22.Text = "No";
            this.rb22.UseVisualStyleBackColor = true;
            // 
            // rb13
            // 
            this.rb13.AutoSize = true;
            this.rb13.Location = new System.Drawing.Point(25, 69);
            this.rb13.Name = "rb13";
            this.rb13.Size = new System.Drawing.Size(198, 17);
            this.rb13.TabIndex = 2;
            this.rb13.TabStop = true;
            this.rb13.Text = "Computer-to-Computer networks only";
            this.rb13.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(10, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(104, 13);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Networks to access:";
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.rb13);
            this.Panel1.Controls.Add(this.rb12);
            this.Panel1.Controls.Add(this.rb11);
            this.Panel1.Location = new System.Drawing.Point(0, 9);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(344, 94);
            this.Panel1.TabIndex = 5;
            // 
            // rb12
            // 
            this.rb12.AutoSize = true;
            this.rb12.Location = new System.Drawing.Point(25, 46);
            this.rb12.Name = "rb12";
            this.rb12.Size = new System.Drawing.Size(154, 17);
            this.rb12.TabIndex = 1;
            this.rb12.TabStop = true;
            this.rb12.Text = "Access point networks only";
            this.rb12.UseVisualStyleBackColor = true;
            // 
            // rb11
            // 
            this.rb11.AutoSize = true;
            this.rb11.Location = new System.Drawing.Point(25, 23);
            this.rb11.Name = "rb11";
            this.rb11.Size = new System.Drawing.Size(134, 17);
            this.rb11.TabIndex = 0;
            this.rb11.TabStop = true;
            this.rb11.Text = "Any available networks";
            this.rb11.UseVisualStyleBackColor = true;
            // 
            // rb21
            // 
            this.rb21.AutoSize = true;
            this.rb21.Location = new System.Drawing.Point(25, 23);
            this.rb21.Name = "rb21";
            this.rb21.Size = new System.Drawing.Size(43, 17);
            this.rb21.TabIndex = 0;
            this.rb21.TabStop = true;
            this.rb21.Text = "Yes";
            this.rb21.UseVisualStyleBackColor = true;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Controls.Add(this.rb22);
            this.Panel2.Controls.Add(this.rb21);
            this.Panel2.Location = new System.Drawing.Point(0, 157);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(344, 74);
            this.Panel2.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(269, 26);
            this.label4.TabIndex = 10;
            this.label4.Text = "WinVista: Available networks are filtered by this setting. \r\nWinXP always shows a" +
                "ll available networks.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(10, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(282, 26);
            this.label5.TabIndex = 11;
            this.label5.Text = "If \"No\" is selected in WinVista then many NativeWiFi  API \r\nfunctions will fail f" +
                "or this adapter!";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(12, 360);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Not supported in Vista.";
            // 
            // fmAdapterOpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 446);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bkCancel);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.bkOK);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmAdapterOpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adapter Options";
            this.Load += new System.EventHandler(this.fmAdapterOpt_Load);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.RadioButton rb32;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button bkCancel;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.RadioButton rb31;
        internal System.Windows.Forms.Button bkOK;
        internal System.Windows.Forms.RadioButton rb22;
        internal System.Windows.Forms.RadioButton rb13;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.RadioButton rb12;
        internal System.Windows.Forms.RadioButton rb11;
        internal System.Windows.Forms.RadioButton rb21;
        internal System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
