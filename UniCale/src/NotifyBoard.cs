/*
 * A borderless, always-on-top, draggable board that shows one date-based notice, chosen by the
 * type of object the caller puts in Tag before the form loads. The Load handler picks one of three
 * setters: a date alone gives the days elapsed since it or remaining until it, a string array
 * gives a named event with an optional memo, and an object array gives the date a given number of
 * days before or after a base date. The first two use DateSpan for the day count and its rough
 * years and months.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MyLibrary;

namespace UniCale
{
    /// <summary>
    /// お知らせボードクラス
    /// </summary>
    public partial class NotifyBoard : Form
    {
        private const string DATE = "yyyy年M月d日";
        /// <summary>
        /// Cursor position inside the form at the last left-button press; MouseMove measures drag
        /// distance from it.
        /// </summary>
        private Point pntMousePoint;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotifyBoard()
        {
            InitializeComponent();
        }

        #region イベント処理

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <remarks>
        /// ロード時に実行する
        /// </remarks>
        void NotifyBoard_Load(object sender, EventArgs e)
        {
            // 背景色を透明に
            Bitmap bmp = Properties.Resources.duck;
            // Gray pixels of the image and the gray back color both match the form's
            // TransparencyKey, so those areas show through.
            bmp.MakeTransparent(Color.Gray);
            BackgroundImage = bmp;
            BackColor = Color.Gray;
            DoubleBuffered = false;

            // The string[] test must come before the final branch: a string[] also converts to
            // object[], so it would otherwise reach SetAfterDay. A null Tag sets nothing and
            // leaves the designer's sample texts.
            if (Tag is DateTime)
            {
                // 日限表示（あの日、今日から）
                SetFromToDay(Tag);
            }
            else if (Tag is string[])
            {
                // 行事日の表示
                SetMyEvent(Tag);
            }
            else if (Tag != null)
            {
                // ｎ日前は、ｎ日後は
                SetAfterDay(Tag);
            }
        }

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// マウスが押されたときに実行する
        /// </summary>
        private void NotifyBoard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                pntMousePoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// マウスが移動したときに実行する
        /// </summary>
        private void NotifyBoard_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.X is relative to the form, so moving the form by the offset from the press
                // point keeps the same spot under the cursor.
                Left = Left + e.X - pntMousePoint.X;
                Top = Top + e.Y - pntMousePoint.Y;
            }
        }

        #endregion

        #region 表示設定メソッド

        /// <summary>
        /// 日限表示（あの日、今日から）
        /// </summary>
        private void SetFromToDay(object notify)
        {
            string[,] str =
            {
                { "あの日からの経過日数", "から", "経過しました" },
                { "今日からの所要日数", "まで", "です" }
            };

            // At 130 pixels the event panel is cut off, since it starts at y=124; it is also
            // hidden.
            Height = 130;
            btnExit.Top = 15;
            grpEventDay.Top = 33;
            pnlEvent.Visible = false;

            DateTime date = (DateTime)notify;
            string spanDays = DateSpan(date);
            // Dates before today pick row 0 (elapsed wording); today or later picks row 1
            // (remaining wording).
            int intDay = (date.CompareTo(DateTime.Today) == -1) ? 0 : 1;
            lblEventDay.Text = date.Date.ToString(DATE);
            grpEventDay.Text = str[intDay, 0];
            lblEventNote.Text = str[intDay, 1];
            lblEventMemo.Text = str[intDay, 2];
            lblEventDays.Text = spanDays;
        }

        /// <summary>
        /// 行事日の表示
        /// </summary>
        private void SetMyEvent(object notify)
        {
            string[,] str =
            {
                { "｢<$Event>｣からの経過日数", "から", "経過しました" },
                { "｢<$Event>｣迄の所要日数", "まで", "です" }
            };

            Height = 200;
            btnExit.Top = 21;
            grpEventDay.Top = 37;
            pnlEvent.Visible = true;

            // Expected layout: [0] a date string for DateTime.Parse, [1] the event name, [2] an
            // optional memo.
            string[] events = (string[])notify;
            DateTime date = DateTime.Parse(events[0]);
            string spanDays = DateSpan(date);
            int intDay = (date.CompareTo(DateTime.Today) == -1) ? 0 : 1;
            lblEventDay.Text = date.Date.ToString(DATE);
            string title = str[intDay, 0];
            title = title.Replace("<$Event>", events[1]);
            // The tooltip keeps the full title, and the group box shows the version returned by
            // Common.AdjustString.
            tipNotifyBoard.SetToolTip(grpEventDay, title);
            grpEventDay.Text = Common.AdjustString(grpEventDay, title);
            lblEventNote.Text = str[intDay, 1];
            lblEventMemo.Text = str[intDay, 2];
            lblEventDays.Text = spanDays;
            if (events.Length > 2) lblMemo.Text = events[2];
        }
        
        /// <summary>
        /// 表示設定（「ｎ日前」は、「ｎ日後は」）
        /// </summary>
        private void SetAfterDay(object notify)
        {
            string[,] str =
            {
                {"今より何日前は", "より <$Day>日前は", "です"},
                {"今から何日後は", "から <$Day>日後は", "です"}
            };

            Height = 130;
            btnExit.Top = 15;
            grpEventDay.Top = 33;
            pnlEvent.Visible = false;
            
            // Expected layout: [0] a day count that may be negative, [1] the base DateTime.
            object[] arrObj = (object[])notify;
            int passDay = Convert.ToInt32(arrObj[0]);
            DateTime date = (DateTime)arrObj[1];
            
            DateTime afterDay = date.AddDays(passDay);
            // A negative count gives an earlier date and the "before" row. Zero or positive gives
            // the "after" row. Example: -100 shows "より 100日前は".
            int intDay = (afterDay.CompareTo(date) == -1) ? 0 : 1;
            lblEventDay.Text = date.Date.ToString(DATE);
            grpEventDay.Text = str[intDay, 0];
            lblEventNote.Text = str[intDay, 1]
                .Replace("<$Day>", Math.Abs(passDay).ToString("#,0"));
            lblEventDays.Text = afterDay.ToString("yyyy年M月d日(ddd)");
            lblEventMemo.Text = str[intDay, 2];
        }

        /// <summary>
        /// 特定日と本日と比較して、日数を取得
        /// </summary>
        private string DateSpan(DateTime date)
        {
            TimeSpan span = date.Subtract(DateTime.Today);
            
            // Adding 0.3 counts a month once about 21.3 days are reached. For example, 20 days
            // gives 0.96, which is 0 months, so only "20日" is shown. 652 days gives 21.72, which
            // is 21 months, shown as 1年9ヶ月.
            int months = (int)(Math.Abs(span.Days) / 30.44 + 0.3);
            int years = months / 12;
            months = months % 12;
            
            // The absolute value lets past and future dates format the same way. The caller's
            // wording supplies the direction.
            string str = Math.Abs(span.Days).ToString("#,0") + "日";
            
            if (months != 0 || years != 0)
            {
                str += " (約 ";
                if (years != 0)
                {
                    str += years.ToString("#,0") + "年";
                }

                if (months != 0)
                {
                    str += months.ToString() + "ヶ月";
                }

                str += ")";
            }

            return str;
        }

        #endregion
    }
}
