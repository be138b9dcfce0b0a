/*
 * Start toggles the Stopwatch and the redraw timer together. Lap adds a row only while running,
 * and Reset clears everything only while stopped. Both use lastLap, the rounded elapsed time at
 * the previous lap. FormatTime renders both the live label and the lap rows.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace UniCale
{
    /// <summary>   
    /// 「ストップウォッチ」フォーム
    /// </summary>
    /// <remarks>
    /// 経過時間は System.Diagnostics.Stopwatch が保持し、タイマーは表示の更新だけを行う。
    /// </remarks>

    public partial class StopWatch : Form
    {
        // マウスカーソルのドラッグ座標を保存
        private Point pntMousePoint;

        private Stopwatch watch = new Stopwatch();

        // 前回ラップ時の経過時間
        private TimeSpan lastLap = TimeSpan.Zero;

        public StopWatch()
        {
            InitializeComponent();
        }

        /// <summary>    
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void StopWatch_Load(object sender, EventArgs e)
        {
            new Custom().SetFormPosition(this);

            // タイトル文字, タイトル背景, タイマー文字, タイマー背景, ラップタイム文字, ラップタイム背景
            string[] color = Custom.GetIniFile(Custom.Watch_Color);
            lblTitle.ForeColor = Color.FromName(color[0]);
            lblTitle.BackColor = Color.FromName(color[1]);
            lblTime.ForeColor = Color.FromName(color[2]);
            lblTime.BackColor = Color.FromName(color[3]);
            lsvLap.ForeColor = Color.FromName(color[4]);
            lsvLap.BackColor = Color.FromName(color[5]);
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Custom.iniFile.Replace(Custom.WATCH, Custom.POSITION, null, null, null,
                this.Left.ToString(), this.Top.ToString());
            this.Close();
            this.Dispose();
        }

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                pntMousePoint = new Point(e.X, e.Y);
        }

        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - pntMousePoint.X;
                this.Top += e.Y - pntMousePoint.Y;
            }
        }

        /// <summary>
        /// 開始・停止
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (watch.IsRunning)
                watch.Stop();
            else
                watch.Start();
            // The redraw timer follows the watch, so nothing is redrawn while stopped.
            timWatch.Enabled = watch.IsRunning;
            btnStart.Text = watch.IsRunning ? "停止" : "開始";
            // Redrawn at once so a stop shows the exact stopped value instead of the last tick's,
            // which can lag by up to the timer's default 100 ms.
            timWatch_Tick(sender, e);
        }

        /// <summary>
        /// ラップ（計測中のみ）：番号、ラップタイム、経過時間
        /// </summary>
        private void btnLap_Click(object sender, EventArgs e)
        {
            if (!watch.IsRunning)
                return;

            // 表示と同じ 0.1 秒単位に切り捨てるので、ラップタイムの合計は経過時間に一致する
            TimeSpan total = TimeSpan.FromTicks(watch.Elapsed.Ticks / 1000000 * 1000000);
            // The row number is one more than the rows already listed, so numbering starts again
            // at 1 after Reset clears the list.
            ListViewItem item = new ListViewItem((lsvLap.Items.Count + 1).ToString());
            // Elapsed 20.17 s is first cut to 20.1 s; with a previous lap at 12.3 s, the lap
            // column shows 0:00:07.8.
            item.SubItems.Add(FormatTime(total - lastLap));
            item.SubItems.Add(FormatTime(total));
            lsvLap.Items.Add(item);
            // Scrolls the list so the newest lap stays in view.
            lsvLap.EnsureVisible(item.Index);
            lastLap = total;
        }

        /// <summary>
        /// リセット（停止中のみ）
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (watch.IsRunning)
                return;

            watch.Reset();
            // Cleared with the watch so the first lap after a reset is measured from zero.
            lastLap = TimeSpan.Zero;
            lsvLap.Items.Clear();
            // Shows the zeroed time at once, since the redraw timer is off while stopped.
            timWatch_Tick(sender, e);
        }

        private void timWatch_Tick(object sender, EventArgs e)
        {
            lblTime.Text = FormatTime(watch.Elapsed);
        }

        /// <summary>
        /// h:mm:ss.f で表示する
        /// </summary>
        private string FormatTime(TimeSpan time)
        {
            // Hours come from TotalHours, so they keep counting past a day. The format gives
            // minutes, seconds and tenths, cut rather than rounded: 3725.46 s shows as 1:02:05.4.
            return ((int)time.TotalHours).ToString() + time.ToString(@"\:mm\:ss\.f");
        }
    }
}
