namespace UniCale
{
    partial class EasyTimer
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.NumericUpDown updMinute;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.NumericUpDown updSecond;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.RadioButton rdbKitchen;
        private System.Windows.Forms.RadioButton rdbInterval;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Timer timCount;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.updMinute = new System.Windows.Forms.NumericUpDown();
            this.lblMinute = new System.Windows.Forms.Label();
            this.updSecond = new System.Windows.Forms.NumericUpDown();
            this.lblSecond = new System.Windows.Forms.Label();
            this.rdbKitchen = new System.Windows.Forms.RadioButton();
            this.rdbInterval = new System.Windows.Forms.RadioButton();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.timCount = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.updMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(162, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "簡易タイマー";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseMove);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::UniCale.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(163, 1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(18, 18);
            this.btnExit.TabIndex = 9;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(0, 22);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(182, 42);
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "0:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updMinute
            // 
            this.updMinute.Location = new System.Drawing.Point(12, 70);
            this.updMinute.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.updMinute.Name = "updMinute";
            this.updMinute.Size = new System.Drawing.Size(44, 19);
            this.updMinute.TabIndex = 2;
            this.updMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(58, 74);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(17, 12);
            this.lblMinute.Text = "分";
            // 
            // updSecond
            // 
            this.updSecond.Location = new System.Drawing.Point(92, 70);
            this.updSecond.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.updSecond.Name = "updSecond";
            this.updSecond.Size = new System.Drawing.Size(44, 19);
            this.updSecond.TabIndex = 3;
            this.updSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(138, 74);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(17, 12);
            this.lblSecond.Text = "秒";
            // 
            // rdbKitchen
            // 
            this.rdbKitchen.AutoSize = true;
            this.rdbKitchen.Checked = true;
            this.rdbKitchen.Location = new System.Drawing.Point(12, 96);
            this.rdbKitchen.Name = "rdbKitchen";
            this.rdbKitchen.Size = new System.Drawing.Size(107, 16);
            this.rdbKitchen.TabIndex = 4;
            this.rdbKitchen.TabStop = true;
            this.rdbKitchen.Text = "キッチンタイマー";
            this.rdbKitchen.UseVisualStyleBackColor = true;
            this.rdbKitchen.CheckedChanged += new System.EventHandler(this.rdbKitchen_CheckedChanged);
            // 
            // rdbInterval
            // 
            this.rdbInterval.AutoSize = true;
            this.rdbInterval.Location = new System.Drawing.Point(12, 116);
            this.rdbInterval.Name = "rdbInterval";
            this.rdbInterval.Size = new System.Drawing.Size(131, 16);
            this.rdbInterval.TabIndex = 5;
            this.rdbInterval.Text = "インターバルタイマー";
            this.rdbInterval.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 140);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(76, 22);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "開始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(94, 140);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 22);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "リセット";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // timCount
            // 
            this.timCount.Tick += new System.EventHandler(this.timCount_Tick);
            // 
            // EasyTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 172);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.updMinute);
            this.Controls.Add(this.lblMinute);
            this.Controls.Add(this.updSecond);
            this.Controls.Add(this.lblSecond);
            this.Controls.Add(this.rdbKitchen);
            this.Controls.Add(this.rdbInterval);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EasyTimer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "簡易タイマー";
            this.Load += new System.EventHandler(this.EasyTimer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.updMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSecond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
