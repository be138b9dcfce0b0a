namespace UniCale
{
    partial class ClockPanel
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
            this.components = new System.ComponentModel.Container();
            this.timClock = new System.Windows.Forms.Timer(this.components);
            this.ctmClockFont = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmClock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctmClockForeColor = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmClockOutColor = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmClockOutSize = new System.Windows.Forms.ToolStripComboBox();
            this.fntClock = new System.Windows.Forms.FontDialog();
            this.clrClock = new System.Windows.Forms.ColorDialog();
            this.ctmClock.SuspendLayout();
            this.SuspendLayout();
            // 
            // timClock
            // 
            this.timClock.Tick += new System.EventHandler(this.timClock_Tick);
            // 
            // ctmClockFont
            // 
            this.ctmClockFont.Name = "ctmClockFont";
            this.ctmClockFont.Size = new System.Drawing.Size(178, 22);
            this.ctmClockFont.Text = "フォントの設定(&F)";
            this.ctmClockFont.Click += new System.EventHandler(this.ctmClockFont_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // ctmExit
            // 
            this.ctmExit.Name = "ctmExit";
            this.ctmExit.Size = new System.Drawing.Size(178, 22);
            this.ctmExit.Text = "時計パネルを閉じる(&X)";
            this.ctmExit.Click += new System.EventHandler(this.ctmExit_Click);
            // 
            // ctmClock
            // 
            this.ctmClock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmClockFont,
            this.toolStripSeparator2,
            this.ctmClockForeColor,
            this.ctmClockOutColor,
            this.ctmClockOutSize,
            this.toolStripSeparator1,
            this.ctmExit});
            this.ctmClock.Name = "ctmClock";
            this.ctmClock.Size = new System.Drawing.Size(179, 180);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // ctmClockForeColor
            // 
            this.ctmClockForeColor.Name = "ctmClockForeColor";
            this.ctmClockForeColor.Size = new System.Drawing.Size(178, 22);
            this.ctmClockForeColor.Text = "文字の色(&C)";
            this.ctmClockForeColor.Click += new System.EventHandler(this.ctmClockForeColor_Click);
            // 
            // ctmClockOutColor
            // 
            this.ctmClockOutColor.Name = "ctmClockOutColor";
            this.ctmClockOutColor.Size = new System.Drawing.Size(178, 22);
            this.ctmClockOutColor.Text = "縁取りの色(&O)";
            this.ctmClockOutColor.Click += new System.EventHandler(this.ctmClockOutColor_Click);
            // 
            // ctmClockOutSize
            // 
            this.ctmClockOutSize.AutoSize = false;
            this.ctmClockOutSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ctmClockOutSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ctmClockOutSize.Items.AddRange(new object[] {
            "縁取りの幅(なし)",
            "１px",
            "２px",
            "３px",
            "４px",
            "５px"});
            this.ctmClockOutSize.MaxDropDownItems = 4;
            this.ctmClockOutSize.Name = "ctmClockOutSize";
            this.ctmClockOutSize.Size = new System.Drawing.Size(106, 72);
            this.ctmClockOutSize.Text = "４px";
            this.ctmClockOutSize.SelectedIndexChanged += new System.EventHandler(this.ctmClockOutSize_SelectedIndexChanged);
            // 
            // fntClock
            // 
            this.fntClock.AllowSimulations = false;
            this.fntClock.AllowVerticalFonts = false;
            this.fntClock.Color = System.Drawing.Color.White;
            this.fntClock.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fntClock.FontMustExist = true;
            this.fntClock.MaxSize = 72;
            this.fntClock.MinSize = 14;
            this.fntClock.ScriptsOnly = true;
            // 
            // ClockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(184, 87);
            this.ContextMenuStrip = this.ctmClock;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClockPanel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.DimGray;
            this.Load += new System.EventHandler(this.ClockPanel_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockPanel_MouseUp);
            this.MouseEnter += new System.EventHandler(this.ClockPanel_MouseHover);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClockPanel_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockPanel_MouseDown);
            this.MouseLeave += new System.EventHandler(this.ClockPanel_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockPanel_MouseMove);
            this.MouseHover += new System.EventHandler(this.ClockPanel_MouseHover);
            this.ctmClock.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timClock;
        private System.Windows.Forms.ToolStripMenuItem ctmClockFont;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ctmExit;
        private System.Windows.Forms.ContextMenuStrip ctmClock;
        private System.Windows.Forms.FontDialog fntClock;
        private System.Windows.Forms.ToolStripMenuItem ctmClockForeColor;
        private System.Windows.Forms.ToolStripMenuItem ctmClockOutColor;
        private System.Windows.Forms.ToolStripComboBox ctmClockOutSize;
        private System.Windows.Forms.ColorDialog clrClock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

    }
}
