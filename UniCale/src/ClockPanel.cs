/*
 * Draws the current time as filled, optionally outlined text on a borderless form; its DimGray
 * background is the transparency key, so only the glyphs stay visible. Load reads the font and
 * colour settings through Custom, and each timer tick refreshes the time, re-arms itself and
 * repaints; resuming from suspend forces a tick. OnPaint resizes the form to the measured text and
 * reads the shared fields fontForeColor, fontOutline and outLine, which the context-menu handlers
 * change before calling Invalidate. A left-button drag moves the window, and the exit menu stores
 * its position before closing.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace UniCale
{
    /// <summary>   
    /// 「時計パネル」フォーム
    /// </summary>
    /// <remarks>  
    /// 1.0.0 2010/07/16
    /// </remarks>

    public partial class ClockPanel : Form
    {
        /// <summary>
        /// Replaced on each tick with the time in "H:mm" form, e.g. 9:05 in the morning gives
        /// "9:05".
        /// </summary>
        string strTimeNow = "00:00";

        Color fontForeColor = Color.White;

        Color fontOutline = Color.Black;

        /// <summary>
        /// Holds the client-area point where the left button went down; MouseMove measures later
        /// movement against it.
        /// </summary>
        Point pntMousePoint;

        /// <summary>
        /// Holds the outline pen width for OnPaint, where 0 means no outline. It is also the index
        /// into ctmClockOutSize, so only 0–5 are valid.
        /// </summary>
        float outLine;

        public ClockPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>    
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void ClockPanel_Load(object sender, EventArgs e)
        {
            // This is a static event, so the form stays referenced until ClockPanel_FormClosed
            // removes the handler.
            SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;

            // An immediate tick fills strTimeNow and arms the timer before the first paint.
            timClock_Tick(sender, e);

            new Custom().SetFormPosition(this);

            // The fields are read by position: [0] is the family name, [1] is the size, and
            // [2]–[5] are style flags. Convert.ToSingle throws if the stored size is not a number.
            string[] buf = Custom.GetIniFile(Custom.Clock_Font);

            var family = new FontFamily(buf[0]);

            var size = Convert.ToSingle(buf[1]);

            FontStyle style = FontStyle.Regular;

            // Only the exact text "1" turns a flag on; e.g. flags "1","0","1","0" give Bold |
            // Underline.
            if (buf[2] == "1")
            {
                style |= FontStyle.Bold;
            }

            if (buf[3] == "1")
            {
                style |= FontStyle.Italic;
            }

            if (buf[4] == "1")
            {
                style |= FontStyle.Underline;
            }

            if (buf[5] == "1")
            {
                style |= FontStyle.Strikeout;
            }

            this.fntClock.Font = new Font(family, size, style);

            string[] color = Custom.GetIniFile(Custom.Clock_Color);

            // Color.FromName does not throw on an unknown name; it returns a colour whose ARGB
            // values are all zero.
            this.fontForeColor = Color.FromName(color[0]);

            this.fontOutline = Color.FromName(color[1]);

            this.outLine = Convert.ToSingle(color[2]);

            // Setting SelectedIndex raises ctmClockOutSize_SelectedIndexChanged, which writes the
            // index back into outLine and repaints. The cast truncates, so a stored 2.5 selects
            // index 2 and leaves outLine at 2. A value outside 0–5 throws.
            this.ctmClockOutSize.SelectedIndex = (int)this.outLine;
        }

        /// <summary>
        /// 画面クローズ時処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているeventArgs</param>

        private void ClockPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
        }

        /// <summary>
        /// システムの電源モードが変わる際の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているPowerModeChangedEventArgs</param>

        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    // Refreshes the time at once and re-arms the timer, rather than waiting out
                    // the interval that was set before the suspend.
                    this.timClock_Tick(sender, new EventArgs());
                    break;
                default:
                    break;
            }
        }

        //「時計パネルを閉じる」メニュー
        private void ctmExit_Click(object sender, EventArgs e)
        {
            // The position is saved first, while Left and Top still come from the live form.
            Custom.iniFile.Replace(Custom.CLOCK, Custom.POSITION, null, null, null, this.Left.ToString(), this.Top.ToString());

            this.Close();
            this.Dispose();
        }

        private void ClockPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.pntMousePoint = new Point(e.X, e.Y);
                this.Cursor = Cursors.SizeAll;
            }
        }

        private void ClockPanel_MouseMove(object sender, MouseEventArgs e)
        {
            //ドラッグ中かどうか 
            if (e.Button == MouseButtons.Left)
            {
                // e.X is relative to the form, which moves with the mouse, so the difference is
                // the step since the last event. E.g. pressed at (10,5) with the mouse now at
                // (14,5): Left grows by 4.
                this.Left = this.Left + (e.X - this.pntMousePoint.X);
                this.Top = this.Top + (e.Y - this.pntMousePoint.Y);
            }
        }

        private void ClockPanel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The designer wires both MouseEnter and MouseHover to this handler.
        /// </summary>
        private void ClockPanel_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void ClockPanel_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        //「フォントの設定」メニュー
        private void ctmClockFont_Click(object sender, EventArgs e)
        {
            // OnPaint reads fntClock.Font directly, so an accepted dialog needs only a repaint.
            if (this.fntClock.ShowDialog() == DialogResult.OK)
            {
                this.Invalidate();
            }
        }

        //「文字の色」メニュー
        private void ctmClockForeColor_Click(object sender, EventArgs e)
        {
            // clrClock is shared by both colour menus, so it is seeded with the colour being
            // edited before it opens.
            this.clrClock.Color = this.fontForeColor;

            if (this.clrClock.ShowDialog() == DialogResult.OK)
            {
                this.fontForeColor = this.clrClock.Color;

                this.Invalidate();
            }
        }

        //「縁取りの色」メニュー
        private void ctmClockOutColor_Click(object sender, EventArgs e)
        {
            this.clrClock.Color = this.fontOutline;

            if (this.clrClock.ShowDialog() == DialogResult.OK)
            {
                this.fontOutline = this.clrClock.Color;

                this.Invalidate();
            }
        }

        //「縁取りの幅」メニュー
        private void ctmClockOutSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is the pen width in OnPaint; 0 means no outline.
            this.outLine = this.ctmClockOutSize.SelectedIndex;

            this.Invalidate();

            this.ctmClock.Close();
        }

        /// <summary>
        /// 本日の年月日時間と曜日の表示
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void timClock_Tick(object sender, EventArgs e)
        {
            // Stopping the timer around the Interval change makes the next countdown start from
            // this tick.
            this.timClock.Enabled = false;

            this.strTimeNow = System.DateTime.Now.ToString("H:mm");

            this.timClock.Interval = MyLibrary.Common.GetIntervalTime(1, 0);

            this.timClock.Enabled = true;

            this.Invalidate();
        }

        /// <summary>
        /// フォームの描画
        /// </summary>
        /// <param name="e">イベント データを格納しているPaintEventArgs</param>

        protected override void OnPaint(PaintEventArgs e)
        {
            // Each paint resizes the form to the text, so a font or time change also resizes the
            // window.
            this.Size = TextRenderer.MeasureText(this.strTimeNow, this.fntClock.Font);

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            // With Point as the page unit, the font size handed to AddString as the em size draws
            // at its point size.
            e.Graphics.PageUnit = GraphicsUnit.Point;

            var myPath = new GraphicsPath();

            myPath.AddString(
                    this.strTimeNow,
                    this.fntClock.Font.FontFamily,
                    (int) this.fntClock.Font.Style,
                    this.fntClock.Font.Size,
                    new Point(0, 0),
                    StringFormat.GenericDefault
            );

            // The fill comes first so the outline is drawn on top of it, centred on the glyph
            // edges.
            using (SolidBrush brush = new SolidBrush(this.fontForeColor)) e.Graphics.FillPath(brush, myPath);

            if (this.outLine != 0)
            {
                using (Pen pen = new Pen(this.fontOutline, this.outLine)) e.Graphics.DrawPath(pen, myPath);
            }

            myPath.Dispose();

        }
    }
}
