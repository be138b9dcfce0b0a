/*
 * Counts down from the minutes and seconds in the spin boxes, using Forms timer ticks only to
 * trigger checks against a wall-clock end time. Start toggles between running and paused, and
 * remain carries the unspent time from one run to the next. Reset and the zero branch of the tick
 * handler both stop through SetRunning and rewrite remain. At zero the tick handler plays the
 * sound from GetChime, then either stops or, in interval mode, moves the end time forward by the
 * set time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace UniCale
{
    /// <summary>   
    /// 「簡易タイマー」フォーム
    /// </summary>
    /// <remarks>
    /// キッチンタイマーは 0:00 で止まり、インターバルタイマーは 0:00 でチャイムを鳴らして
    /// 同じ時間を繰り返す。残り時間は終了時刻から求めるので、Tick の回数には依らない。
    /// </remarks>

    public partial class EasyTimer : Form
    {
        // マウスカーソルのドラッグ座標を保存
        private Point pntMousePoint;

        // 終了予定時刻
        private DateTime endTime;

        // 停止中の残り時間
        private TimeSpan remain = TimeSpan.Zero;

        // タイマー文字、インターバル文字の色
        private Color timeColor;
        /// <summary>
        /// These stay in fields because the time label switches between the two colours whenever
        /// the timer type changes.
        /// </summary>
        private Color intervalColor;

        public EasyTimer()
        {
            InitializeComponent();
        }

        /// <summary>    
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void EasyTimer_Load(object sender, EventArgs e)
        {
            new Custom().SetFormPosition(this);

            // タイトル文字, タイトル背景, タイマー文字, タイマー背景, インターバル文字
            string[] color = Custom.GetIniFile(Custom.Timer_Color);
            lblTitle.ForeColor = Color.FromName(color[0]);
            lblTitle.BackColor = Color.FromName(color[1]);
            timeColor = Color.FromName(color[2]);
            lblTime.BackColor = Color.FromName(color[3]);
            intervalColor = Color.FromName(color[4]);
            // Applies the starting colour: the handler only runs on a change, and the kitchen
            // button was checked before these colours were loaded.
            rdbKitchen_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Custom.iniFile.Replace(Custom.TIMER, Custom.POSITION, null, null, null,
                this.Left.ToString(), this.Top.ToString());
            this.Close();
            this.Dispose();
        }

        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers where inside the title label the left button went down, for the move
            // handler to measure against.
            if (e.Button == MouseButtons.Left)
                pntMousePoint = new Point(e.X, e.Y);
        }

        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The label moves with the form, so the pointer's offset from the grab point is
                // how far to shift it: pressed at (10, 5) and moved to (14, 3), the form moves 4
                // right and 2 up.
                this.Left += e.X - pntMousePoint.X;
                this.Top += e.Y - pntMousePoint.Y;
            }
        }

        /// <summary>
        /// タイマーの種類で表示色を切り替える
        /// </summary>
        private void rdbKitchen_CheckedChanged(object sender, EventArgs e)
        {
            // Only the kitchen button has this handler, but checking the interval button unchecks
            // it in the same group, so either choice lands here.
            lblTime.ForeColor = rdbInterval.Checked ? intervalColor : timeColor;
        }

        /// <summary>
        /// 開始・停止
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (timCount.Enabled)
            {
                // Pausing keeps the unspent time, and the spin boxes are ignored on resume until
                // that time reaches zero or Reset reads them again.
                remain = endTime - DateTime.Now;
                SetRunning(false);
                return;
            }
            // 0:00 まで数え終えていれば、設定時間から始める
            if (remain <= TimeSpan.Zero)
                remain = SetTime();
            if (remain <= TimeSpan.Zero)
                return;

            // Resuming with 70 s left puts the end 70 s after now.
            endTime = DateTime.Now + remain;
            SetRunning(true);
            ShowTime(remain);
        }

        /// <summary>
        /// リセット（設定時間に戻す）
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SetRunning(false);
            remain = SetTime();
            ShowTime(remain);
        }

        /// <summary>
        /// 残り時間の表示と 0:00 の処理
        /// </summary>
        private void timCount_Tick(object sender, EventArgs e)
        {
            // Measured from the clock, so late or dropped ticks do not make the count drift.
            TimeSpan left = endTime - DateTime.Now;
            if (left > TimeSpan.Zero)
            {
                ShowTime(left);
                return;
            }

            GetChime().Play();
            // A zero set time would leave the end time where it is, and the next tick would sound
            // again, so that case stops instead.
            if (rdbInterval.Checked && SetTime() > TimeSpan.Zero)
            {
                // 同じ時間をもう一度、前回の終了時刻から数える
                endTime += SetTime();
                // Adding to the old end time keeps this tick's lateness out of the next period:
                // end at 60.0 s and tick at 60.08 s gives a next end of 120.0 s.
                ShowTime(endTime - DateTime.Now);
            }
            else
            {
                remain = TimeSpan.Zero;
                SetRunning(false);
                ShowTime(remain);
            }
        }

        /// <summary>
        /// 選ばれたタイマーのチャイム。フラグが 1 でファイルがあればそのファイル、
        /// 無ければ時報の音
        /// </summary>
        private SoundPlayer GetChime()
        {
            // キッチンタイマーのフラグ, WAV, インターバルタイマーのフラグ, WAV
            string[] chime = Custom.GetIniFile(Custom.Timer_Chime);
            // The setting is read again on every call. Flag and path come in pairs: indices 0 and
            // 1 for the kitchen timer, 2 and 3 for the interval timer.
            int mode = rdbInterval.Checked ? 2 : 0;
            if (chime[mode] == "1" && File.Exists(chime[mode + 1]))
                return new SoundPlayer(chime[mode + 1]);
            return new SoundPlayer(Properties.Resources.TimeSignal);
        }

        private void SetRunning(bool run)
        {
            timCount.Enabled = run;
            btnStart.Text = run ? "停止" : "開始";
            // The spin boxes stay locked while running, so the interval branch reads the same set
            // time each period.
            updMinute.Enabled = updSecond.Enabled = !run;
        }

        private TimeSpan SetTime()
        {
            // The spin box ranges limit this to 0–99 minutes and 0–59 seconds.
            return new TimeSpan(0, (int)updMinute.Value, (int)updSecond.Value);
        }

        /// <summary>
        /// 分:秒 で表示する。端数の秒は切り上げるので、0:00 は終了時だけ
        /// </summary>
        private void ShowTime(TimeSpan time)
        {
            // Negative spans clamp to 0 and fractions round up: 75.2 s shows as 1:16 and 0.3 s as
            // 0:01.
            int sec = (int)Math.Ceiling(Math.Max(time.TotalSeconds, 0));
            lblTime.Text = (sec / 60).ToString() + ":" + (sec % 60).ToString("00");
        }
    }
}
