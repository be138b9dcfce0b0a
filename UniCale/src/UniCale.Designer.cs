namespace UniCale
{
  partial class UniCale
  {
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      this.ntfUniCale = new System.Windows.Forms.NotifyIcon(this.components);
      this.ctmUniCale = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ctmHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.ctmVersion = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.ctmEnvironment = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.ctmStopWatch = new System.Windows.Forms.ToolStripMenuItem();
      this.ctmTimer = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.ctmClock = new System.Windows.Forms.ToolStripMenuItem();
      this.ctmCalendar = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.ctmExit = new System.Windows.Forms.ToolStripMenuItem();
      this.timTimeIcon = new System.Windows.Forms.Timer(this.components);
      this.timTimeSignal = new System.Windows.Forms.Timer(this.components);
      this.timTimeLag = new System.Windows.Forms.Timer(this.components);
      this.ctmUniCale.SuspendLayout();
      this.SuspendLayout();
      // 
      // ntfUniCale
      // 
      this.ntfUniCale.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.ntfUniCale.ContextMenuStrip = this.ctmUniCale;
      this.ntfUniCale.Visible = true;
      this.ntfUniCale.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ntfUniCale_MouseMove);
      this.ntfUniCale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ntfUniCale_MouseDown);
      // 
      // ctmUniCale
      // 
      this.ctmUniCale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmHelp,
            this.ctmVersion,
            this.toolStripSeparator4,
            this.ctmEnvironment,
            this.toolStripSeparator6,
            this.ctmStopWatch,
            this.ctmTimer,
            this.toolStripSeparator2,
            this.ctmClock,
            this.ctmCalendar,
            this.toolStripSeparator1,
            this.ctmExit});
      this.ctmUniCale.Name = "ctmUniCale";
      this.ctmUniCale.Size = new System.Drawing.Size(186, 226);
      // 
      // ctmHelp
      // 
      this.ctmHelp.Name = "ctmHelp";
      this.ctmHelp.Size = new System.Drawing.Size(185, 22);
      this.ctmHelp.Text = "ヘルプ(&H)";
      this.ctmHelp.Click += new System.EventHandler(this.ctmHelp_Click);
      // 
      // ctmVersion
      // 
      this.ctmVersion.Name = "ctmVersion";
      this.ctmVersion.Size = new System.Drawing.Size(185, 22);
      this.ctmVersion.Text = "バージョン情報(&V)";
      this.ctmVersion.Click += new System.EventHandler(this.ctmVersion_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(182, 6);
      // 
      // ctmEnvironment
      // 
      this.ctmEnvironment.Name = "ctmEnvironment";
      this.ctmEnvironment.Size = new System.Drawing.Size(185, 22);
      this.ctmEnvironment.Text = "動作環境の設定(&E)";
      this.ctmEnvironment.Click += new System.EventHandler(this.ctmEnvironment_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(182, 6);
      // 
      // ctmStopWatch
      // 
      this.ctmStopWatch.Name = "ctmStopWatch";
      this.ctmStopWatch.Size = new System.Drawing.Size(185, 22);
      this.ctmStopWatch.Text = "ストップウォッチの起動(&S)";
      this.ctmStopWatch.Click += new System.EventHandler(this.ctmStopWatch_Click);
      // 
      // ctmTimer
      // 
      this.ctmTimer.Name = "ctmTimer";
      this.ctmTimer.Size = new System.Drawing.Size(185, 22);
      this.ctmTimer.Text = "タイマーの起動(&T)";
      this.ctmTimer.Click += new System.EventHandler(this.ctmTimer_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
      // 
      // ctmClock
      // 
      this.ctmClock.Name = "ctmClock";
      this.ctmClock.Size = new System.Drawing.Size(185, 22);
      this.ctmClock.Text = "時計パネルの表示(&P)";
      this.ctmClock.Click += new System.EventHandler(this.ctmClock_Click);
      // 
      // ctmCalendar
      // 
      this.ctmCalendar.Name = "ctmCalendar";
      this.ctmCalendar.Size = new System.Drawing.Size(185, 22);
      this.ctmCalendar.Text = "カレンダーの表示(&C)";
      this.ctmCalendar.Click += new System.EventHandler(this.ctmCalendar_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
      // 
      // ctmExit
      // 
      this.ctmExit.Name = "ctmExit";
      this.ctmExit.Size = new System.Drawing.Size(185, 22);
      this.ctmExit.Text = "閉じる(&X)";
      this.ctmExit.Click += new System.EventHandler(this.ctmExit_Click);
      // 
      // timTimeIcon
      // 
      this.timTimeIcon.Tick += new System.EventHandler(this.timTimeIcon_Tick);
      // 
      // timTimeSignal
      // 
      this.timTimeSignal.Tick += new System.EventHandler(this.timTimeSignal_Tick);
      // 
      // timTimeLag
      // 
      this.timTimeLag.Tick += new System.EventHandler(this.timTimeLag_Tick);
      // 
      // UniCale
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(178, 100);
      this.ControlBox = false;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "UniCale";
      this.Opacity = 0D;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "UniCale";
      this.TransparencyKey = System.Drawing.SystemColors.Control;
      this.Load += new System.EventHandler(this.UniCale_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UniCale_FormClosed);
      this.ctmUniCale.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ContextMenuStrip ctmUniCale;
    private System.Windows.Forms.ToolStripMenuItem ctmExit;
    private System.Windows.Forms.Timer timTimeIcon;
    private System.Windows.Forms.Timer timTimeSignal;
    private System.Windows.Forms.ToolStripMenuItem ctmEnvironment;
    private System.Windows.Forms.ToolStripMenuItem ctmVersion;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem ctmHelp;
    private System.Windows.Forms.ToolStripMenuItem ctmCalendar;
    private System.Windows.Forms.ToolStripMenuItem ctmClock;
    private System.Windows.Forms.ToolStripMenuItem ctmStopWatch;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem ctmTimer;
    private System.Windows.Forms.Timer timTimeLag;
    private System.Windows.Forms.NotifyIcon ntfUniCale;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
  }
}
