namespace UniCale
{
    partial class AboutBox
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.Label02 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lnkHomepage = new System.Windows.Forms.LinkLabel();
            this.Label01 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(21, 99);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(246, 12);
            this.lblCopyright.TabIndex = 13;
            this.lblCopyright.Text = "Copyright (C)  2009  quavavel";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVersion.Location = new System.Drawing.Point(171, 65);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(25, 16);
            this.lblVersion.TabIndex = 12;
            this.lblVersion.Text = "№";
            // 
            // Label02
            // 
            this.Label02.AutoSize = true;
            this.Label02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label02.Location = new System.Drawing.Point(101, 65);
            this.Label02.Name = "Label02";
            this.Label02.Size = new System.Drawing.Size(65, 16);
            this.Label02.TabIndex = 11;
            this.Label02.Text = "Version";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(181, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 21);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "閉じる(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkHomepage
            // 
            this.lnkHomepage.AutoEllipsis = true;
            this.lnkHomepage.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkHomepage.Location = new System.Drawing.Point(21, 126);
            this.lnkHomepage.Name = "lnkHomepage";
            this.lnkHomepage.Size = new System.Drawing.Size(246, 12);
            this.lnkHomepage.TabIndex = 8;
            this.lnkHomepage.TabStop = true;
            this.lnkHomepage.Text = "URL";
            this.lnkHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHomepage_LinkClicked);
            this.lnkHomepage.Enter += new System.EventHandler(this.lnkHomepage_Enter);
            // 
            // Label01
            // 
            this.Label01.AutoSize = true;
            this.Label01.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label01.ForeColor = System.Drawing.Color.MediumBlue;
            this.Label01.Location = new System.Drawing.Point(64, 26);
            this.Label01.Name = "Label01";
            this.Label01.Size = new System.Drawing.Size(111, 31);
            this.Label01.TabIndex = 10;
            this.Label01.Text = "UniCale";
            // 
            // picLogo
            // 
            this.picLogo.ErrorImage = null;
            this.picLogo.Image = global::UniCale.Properties.Resources.Calendar4;
            this.picLogo.Location = new System.Drawing.Point(30, 27);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(32, 32);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 7;
            this.picLogo.TabStop = false;
            // 
            // AboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 190);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.Label02);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkHomepage);
            this.Controls.Add(this.Label01);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " バージョン情報";
            this.Load += new System.EventHandler(this.AboutBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lblCopyright;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.Label Label02;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.LinkLabel lnkHomepage;
        internal System.Windows.Forms.Label Label01;
        internal System.Windows.Forms.PictureBox picLogo;
    }
}
