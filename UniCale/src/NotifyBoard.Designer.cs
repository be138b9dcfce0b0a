namespace UniCale
{
    partial class NotifyBoard
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblEventDay;
        private System.Windows.Forms.Label lblEventDays;
        private System.Windows.Forms.Label lblEventNote;
        private System.Windows.Forms.GroupBox grpEventDay;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel pnlEvent;
        private System.Windows.Forms.Label lblEventMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.ToolTip tipNotifyBoard;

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
            this.lblEventDay = new System.Windows.Forms.Label();
            this.lblEventDays = new System.Windows.Forms.Label();
            this.lblEventNote = new System.Windows.Forms.Label();
            this.grpEventDay = new System.Windows.Forms.GroupBox();
            this.lblEventMemo = new System.Windows.Forms.Label();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.pnlEvent = new System.Windows.Forms.Panel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.tipNotifyBoard = new System.Windows.Forms.ToolTip(this.components);
            this.grpEventDay.SuspendLayout();
            this.pnlEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEventDay
            // 
            this.lblEventDay.BackColor = System.Drawing.Color.Transparent;
            this.lblEventDay.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEventDay.ForeColor = System.Drawing.Color.Olive;
            this.lblEventDay.Location = new System.Drawing.Point(9, 17);
            this.lblEventDay.Name = "lblEventDay";
            this.lblEventDay.Size = new System.Drawing.Size(104, 16);
            this.lblEventDay.TabIndex = 0;
            this.lblEventDay.Text = "2008年09月10日";
            this.lblEventDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEventDays
            // 
            this.lblEventDays.BackColor = System.Drawing.Color.Transparent;
            this.lblEventDays.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEventDays.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblEventDays.Location = new System.Drawing.Point(6, 37);
            this.lblEventDays.Name = "lblEventDays";
            this.lblEventDays.Size = new System.Drawing.Size(211, 19);
            this.lblEventDays.TabIndex = 1;
            this.lblEventDays.Text = "652日（約 2年6ヶ月)";
            this.lblEventDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEventNote
            // 
            this.lblEventNote.AutoSize = true;
            this.lblEventNote.BackColor = System.Drawing.Color.Transparent;
            this.lblEventNote.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEventNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEventNote.Location = new System.Drawing.Point(107, 19);
            this.lblEventNote.Name = "lblEventNote";
            this.lblEventNote.Size = new System.Drawing.Size(27, 13);
            this.lblEventNote.TabIndex = 2;
            this.lblEventNote.Text = "から";
            // 
            // grpEventDay
            // 
            this.grpEventDay.BackColor = System.Drawing.Color.Transparent;
            this.grpEventDay.Controls.Add(this.lblEventNote);
            this.grpEventDay.Controls.Add(this.lblEventMemo);
            this.grpEventDay.Controls.Add(this.lblEventDay);
            this.grpEventDay.Controls.Add(this.lblEventDays);
            this.grpEventDay.Location = new System.Drawing.Point(11, 37);
            this.grpEventDay.Name = "grpEventDay";
            this.grpEventDay.Size = new System.Drawing.Size(223, 81);
            this.grpEventDay.TabIndex = 5;
            this.grpEventDay.TabStop = false;
            this.grpEventDay.Text = "あの日からの経過日数";
            // 
            // lblEventMemo
            // 
            this.lblEventMemo.BackColor = System.Drawing.Color.Transparent;
            this.lblEventMemo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEventMemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEventMemo.Location = new System.Drawing.Point(139, 61);
            this.lblEventMemo.Name = "lblEventMemo";
            this.lblEventMemo.Size = new System.Drawing.Size(72, 13);
            this.lblEventMemo.TabIndex = 3;
            this.lblEventMemo.Text = "経過しました";
            this.lblEventMemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMemo.Location = new System.Drawing.Point(3, 3);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(0);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(223, 56);
            this.txtMemo.TabIndex = 500;
            this.txtMemo.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Image = global::UniCale.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(220, 21);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(18, 18);
            this.btnExit.TabIndex = 393;
            this.btnExit.TabStop = false;
            this.tipNotifyBoard.SetToolTip(this.btnExit, "ボードを閉じる");
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlEvent
            // 
            this.pnlEvent.BackColor = System.Drawing.Color.Transparent;
            this.pnlEvent.Controls.Add(this.lblMemo);
            this.pnlEvent.Controls.Add(this.txtMemo);
            this.pnlEvent.Location = new System.Drawing.Point(8, 124);
            this.pnlEvent.Name = "pnlEvent";
            this.pnlEvent.Size = new System.Drawing.Size(229, 62);
            this.pnlEvent.TabIndex = 7;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(7, 7);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(215, 48);
            this.lblMemo.TabIndex = 501;
            // 
            // NotifyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::UniCale.Properties.Resources.duck;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(246, 200);
            this.ControlBox = false;
            this.Controls.Add(this.pnlEvent);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpEventDay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NotifyBoard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.Load += new System.EventHandler(this.NotifyBoard_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NotifyBoard_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NotifyBoard_MouseMove);
            this.grpEventDay.ResumeLayout(false);
            this.grpEventDay.PerformLayout();
            this.pnlEvent.ResumeLayout(false);
            this.pnlEvent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
