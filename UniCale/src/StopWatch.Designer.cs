namespace UniCale
{
    partial class StopWatch
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ListView lsvLap;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colLap;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnLap;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Timer timWatch;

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
            this.lsvLap = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colLap = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnLap = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.timWatch = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(202, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "ストップウォッチ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseMove);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::UniCale.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(203, 1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(18, 18);
            this.btnExit.TabIndex = 6;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(0, 22);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(222, 40);
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "0:00:00.0";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lsvLap
            // 
            this.lsvLap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colLap,
            this.colTotal});
            this.lsvLap.FullRowSelect = true;
            this.lsvLap.Location = new System.Drawing.Point(6, 66);
            this.lsvLap.Name = "lsvLap";
            this.lsvLap.Size = new System.Drawing.Size(210, 100);
            this.lsvLap.TabIndex = 2;
            this.lsvLap.UseCompatibleStateImageBehavior = false;
            this.lsvLap.View = System.Windows.Forms.View.Details;
            // 
            // colNo
            // 
            this.colNo.Text = "No";
            this.colNo.Width = 36;
            // 
            // colLap
            // 
            this.colLap.Text = "ラップ";
            this.colLap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colLap.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.Text = "経過";
            this.colTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotal.Width = 80;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(6, 172);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(66, 22);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "開始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnLap
            // 
            this.btnLap.Location = new System.Drawing.Point(78, 172);
            this.btnLap.Name = "btnLap";
            this.btnLap.Size = new System.Drawing.Size(66, 22);
            this.btnLap.TabIndex = 4;
            this.btnLap.Text = "ラップ";
            this.btnLap.UseVisualStyleBackColor = true;
            this.btnLap.Click += new System.EventHandler(this.btnLap_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(150, 172);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(66, 22);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "リセット";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // timWatch
            // 
            this.timWatch.Tick += new System.EventHandler(this.timWatch_Tick);
            // 
            // StopWatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 202);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lsvLap);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnLap);
            this.Controls.Add(this.btnReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StopWatch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ストップウォッチ";
            this.Load += new System.EventHandler(this.StopWatch_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
