/*
 * Runs a borderless desktop calendar form that draws one month in a 6×7 grid of labels and keeps
 * two lists saved as CSV files: anniversaries that recur on a month/day within a range of years,
 * and one-off events. SetCalendar is the central redraw, and every navigation that leaves the
 * shown month ends in it: held buttons through the repeat timer, arrow keys and cell clicks
 * through MoveCursor, and the menu jumps. It reads the shared calendar field, the per-year holiday
 * list and the anniversary list to set each cell's text, colour, icon, Tag and tooltips. The entry
 * panels open beside the grid through SetSubForm, and the Display methods copy a stored row into
 * their controls. The entry and delete handlers edit the in-memory list, then SetMemoryList or
 * SetEventList sorts it, writes the file and refreshes the combos, menus and grid. Calendar_Load
 * must run first because it builds the cell labels and loads the lists, and UpdEnabled stops
 * control changes made by code from raising UpdateFlag.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MyLibrary;

namespace UniCale
{
	/// <summary>
	/// UniCale の概要の説明です。
	/// </summary>
	public class Calendar : Form
	{
		const int WEEK	 	= 7;
		/// <summary>
		/// Six rows of seven give 42 cells, which is enough for every month because GetCellNumber
		/// puts day 1 in cells 1 to 7, so day 31 lands at most in cell 37.
		/// </summary>
		const int MAXCELL	= 42;
		/// <summary>
		/// This format also serves as the month identity compared by SyncCalendar.
		/// </summary>
		const string TITLE		= "yyyy年MM月";
		/// <summary>
		/// Both paths are relative to the working directory. Each file is read once on load if it
		/// exists and is rewritten in full after every successful entry or delete.
		/// </summary>
		const string MEMORY		= @".\UniSys\記念日.csv";
		const string MYEVENT	= @".\UniSys\イベント.csv";
		/// <summary>
		/// Form width with both side panels closed. SetSubForm switches between this value and 489
		/// when a panel is opened or closed.
		/// </summary>
		const int WIDTH			= 197;

		// マウスカーソルのドラッグ座標を保存
		private Point			pntMousePoint;

		// コントロール配列
		private Label[]		lblCalWeek = new Label[WEEK];
		/// <summary>
		/// Day cells are stored row by row, and each label's TabIndex equals its index here, which
		/// lets lblCalDay_Click turn the clicked label back into a cell number.
		/// </summary>
		private Label[]			lblCalDay = new Label[MAXCELL];

		// フィールド変数
		private DateTime	calendar = DateTime.Today;
		/// <summary>
		/// Filled from the controls of pnlMemory and looked up with the names stored in the year
		/// spin boxes' and text boxes' Tags, so each box of a pair can reach its partner.
		/// </summary>
		private Hashtable	collection;
		/// <summary>
		/// Holds only one year of holidays. SetCalendar compares the year of its first row with the
		/// shown year and rebuilds the list when they differ.
		/// </summary>
		private StringList	holiday = new StringList (',');	// 休日
		/// <summary>
		/// Each anniversary row holds, in JoinMemory order: month/day as M/d, first year, last
		/// year, name, image resource name and memo.
		/// </summary>
		private StringList	memory = new StringList (',');	// 記念日
		/// <summary>
		/// Each event row holds, in JoinEvent order: short date, name and memo. Rows are referenced
		/// by index from the menu items, so those indices are only valid until the next re-sort.
		/// </summary>
		private StringList	myevent = new StringList (',');	// マイ・イベント
		/// <summary>
		/// Filled from Custom.GetPeriod on load. Its field 0 becomes the ctmPeriod item text and
		/// its field 1 is the date jumped to.
		/// </summary>
		private StringList	period = new StringList ();	// 期毎年表

		// レコードセット
		private string[]	ME_Rec;
		/// <summary>
		/// Three-field template that matches the event row layout, passed to Custom.Extract
		/// together with the row number when DisplayEvent reads a row.
		/// </summary>
		private string[]	EV_Rec;
		/// <summary>
		/// Obtained once on load and used in ctmSearch_Click's filter to exclude era rows whose
		/// fourth column equals it.
		/// </summary>
		private string		EraPeriod;
		/// <summary>
		/// Raised by edits to the entry controls while UpdEnabled is true, and cleared after a row
		/// is shown or the lists are saved.
		/// </summary>
		private bool		UpdateFlag;		// 更新状況
		/// <summary>
		/// False while Calendar_Load and the Display methods set control values, so the
		/// ValueChanged and TextChanged handlers they trigger leave UpdateFlag alone.
		/// </summary>
		private bool		UpdEnabled;		// 初期設定済
		/// <summary>
		/// Pop-up pickers for the anniversary and event lists. They are refilled after every save,
		/// so the row number they return matches the current sort order.
		/// </summary>
		private CombList	combSubject;
		private CombList	combEvSubject;
		/// <summary>
		/// Set on MouseDown of a navigation button and read on each timer tick: the button whose
		/// Tag gives the step, and the method that applies it.
		/// </summary>
		private object		RepeatButton;
		private Repeater	RepeatMethod;

		// デリゲートの宣言
		private delegate void Repeater (object sender);

		// コンストラクタ
		public Calendar () {

			// Default anniversary row with the same six-field layout as JoinMemory: today's M/d,
			// this year as both first and last year, and empty name, image and memo.
			ME_Rec = new string[] {
				DateTime.Today.ToString ("M/d"), 
				DateTime.Today.Year.ToString (), 
				DateTime.Today.Year.ToString (), 
				"", "", ""
			};
			// Default event row: today's short date, then an empty name and memo.
			EV_Rec = new string[] {
				DateTime.Today.ToShortDateString (), 
				"", ""
			};
			// Only builds the controls. Cell labels, colours and lists are set up later in
			// Calendar_Load, which the Load event runs.
			InitializeComponent ();
		}

		// カレンダーのロード
		private void Calendar_Load (object sender, EventArgs e) {

			Width			= WIDTH;
			// Must come before anything that touches the year boxes, because
			// updFirstYear_ValueChanged and txtFirstYear_Leave cast lookups in this table.
			collection		= Common.Collector (pnlMemory);
			DateTime wDate	= new DateTime ();
			// Only month and day of dtpMemory are ever saved (JoinMemory writes M/d). Year 2000 is
			// a leap year, so today's month/day, including 2/29, always exists in it.
			Common.SetDate	(ref wDate, 2000, DateTime.Today.Month, DateTime.Today.Day);
			dtpMemory.Value	= wDate;
			// Setting both spin boxes fires updFirstYear_ValueChanged, which mirrors the value
			// into the paired text box. UpdEnabled is still false here, so UpdateFlag stays unset.
			updFirstYear.Value =
			updLastYear.Value = DateTime.Today.Year;

			// Places the form from saved settings. btnExit_Click writes the position that this
			// reads back.
			new Custom ().SetFormPosition (this);
			EraPeriod = Custom.GetEraPeriod (-1);

			// 初期表示の設定
			string[] wColor	= Custom.GetIniFile (Custom.Calendar_Color);
			// The colour list is used by position: 0 and 1 are the header fore and back colours
			// shared by the title bars, 2 is the frame, 3 to 5 are weekday, Saturday and Sunday
			// text, and 6 and 7 are the holiday text and today's background. The values are read
			// as colour names.
			lblHeader.ForeColor		= Color.FromName (wColor[0]);
			lblWareki.ForeColor		= 
			lblEvent.ForeColor		= 
			lblEntry.ForeColor		= lblHeader.ForeColor;
			lblHeader.BackColor		= Color.FromName (wColor[1]);
			lblWareki.BackColor		= 
			lblEvent.BackColor		= 
			lblEntry.BackColor		= 
			lblFooter.BackColor		= lblHeader.BackColor;
			lblCalendar.BackColor	= Color.FromName (wColor[2]);
			lblWeekday.ForeColor	= Color.FromName (wColor[3]);
			lblSaturday.ForeColor	= Color.FromName (wColor[4]);
			lblSunday.ForeColor		= Color.FromName (wColor[5]);
			lblHoliday.ForeColor	= Color.FromName (wColor[6]);
			lblHoliday.BackColor	= Color.FromName (wColor[7]);

			// 曜日コントロールのセット
			int wWidth	= lblWeekday.Width + 2;
			// Column pitch is the template width plus 2 pixels. With a 25-pixel template, column c
			// starts at wLeft + 27·c, so column 6 starts 162 pixels in.
			int wLeft	= lblHeader.Left + 2;
			int wTop	= lblHeader.Top + lblHeader.Height + 4;

			// Builds the seven weekday headings. Their style is copied from the hidden lblWeekday
			// template, so restyling that one label restyles the grid.
			for (int wCnt = 0; wCnt < WEEK; wCnt++) {
				lblCalWeek[wCnt]				= new Label ();
				Label wlbl						= lblCalWeek[wCnt];
				wlbl.Font						= lblWeekday.Font;
				wlbl.Size						= lblWeekday.Size;
				wlbl.BorderStyle				= lblWeekday.BorderStyle;
				wlbl.BackColor					= lblWeekday.BackColor;
				wlbl.TextAlign					= lblWeekday.TextAlign;
				// Columns run Sunday first, which matches DayOfWeek numbering and the
				// Sunday-equals-column-0 rule used by SetCalendar and GetCellNumber.
				wlbl.Text						= "日月火水木金土".Substring (wCnt, 1);
				wlbl.Location					= new Point (wLeft + wCnt * wWidth, wTop);
			}
			// Column 0 takes the Sunday colour and column 6 the Saturday colour. The other
			// headings keep the template fore colour.
			lblCalWeek[0].ForeColor	= lblSunday.ForeColor;
			lblCalWeek[6].ForeColor	= lblSaturday.ForeColor;

			// 曜日ラベルを追加
			pnlCalBody.Controls.AddRange (lblCalWeek);

			// 日付コントロールのセット
			int wHeight	= lblWeekday.Height + 2;
			// Day rows start 2 pixels below the headings and repeat every template height plus 2.
			wTop		= lblCalWeek[0].Top + lblCalWeek[0].Height + 2;

			// Creates the 42 day cells row by row. All cells share the same three handlers, which
			// tell cells apart only by TabIndex.
			for (int wRow = 0; wRow < MAXCELL / WEEK; wRow++) {
				for (int wCol = 0; wCol < WEEK; wCol++) {
					int wNo							= wRow * WEEK + wCol;
					lblCalDay[wNo]					= new Label ();
					Label wlbl						= lblCalDay[wNo];
					// Cell index kept as TabIndex so lblCalDay_Click can pass it straight to
					// MoveCursor.
					wlbl.TabIndex					= wNo;
					wlbl.Font						= lblWeekday.Font;
					wlbl.Size						= lblWeekday.Size;	
					wlbl.BorderStyle				= lblWeekday.BorderStyle;
					wlbl.BackColor					= lblWeekday.BackColor;
					wlbl.TextAlign					= lblWeekday.TextAlign;
					wlbl.Text						= "";	
					wlbl.Location					= new Point (wLeft + wCol * wWidth, wTop + wRow * wHeight);
					// A double click also raises Click first, so by the time DoubleClick runs,
					// calendar has already moved to the clicked cell.
					wlbl.Click						+= lblCalDay_Click;
                    wlbl.DoubleClick                += lblCalDay_DoubleClick;
                    wlbl.MouseHover                 += lblCalDay_MouseHover;
				}
			}

			// 日付ラベルを追加
			pnlCalBody.Controls.AddRange (lblCalDay);

			// 休日リストのセット
			holiday = new Holiday ().Create (DateTime.Today.Year);

			// 記念日リストの読込・表示
			if (File.Exists (MEMORY)) {
				// Loaded only if the file exists. Otherwise the list stays empty and the first
				// save creates the file.
				memory.ReadStringList (MEMORY);
				// Sorted on load and again before each write, so row numbers shown in combos and
				// menus follow the same order.
				memory.SortDate (0, 3);
			}

			// 記念日コンボのアイテム
			string[] wItems		= "名称\0月日\0開始\0終了".Split ('\0');
			// The column headings are split from one string on '\0' separators.
			combSubject			= new CombList (wItems);
			combSubject.Add (memory, 3, 0, 1, 2, false);

			// マイ・イベントリストの読込・表示
			if (File.Exists (MYEVENT)) {
				// Same conditional load as for anniversaries. A missing event file simply leaves
				// the menu disabled.
				myevent.ReadStringList (MYEVENT);
				myevent.SortDate (0, 1);
			}

			// イベントコンボのアイテム
			wItems				= "名称\0日付".Split ('\0');
			combEvSubject		= new CombList (wItems);
			combEvSubject.Add (myevent, 1, 0, false);

			// ContextMenu にマイ・イベントをセット
			SetContextMenu (ctmMyEvent, myevent, 0, 1);
			// First full draw. It needs the holiday and anniversary lists loaded above, and it
			// sets lblHeader.Text, which SyncCalendar compares against.
			SetCalendar (calendar);

			// 和暦一覧の設定
			Custom wCustm	= new Custom ();
			// Item 0 of ctmPeriod is a prompt, so item n maps to period row n−1 in
			// ctmPeriod_SelectedIndexChanged.
			period			= wCustm.GetPeriod ();
			ctmPeriod.Items.Clear ();
			ctmPeriod.Items.Add ("和暦年表を選択");

			for (int wCnt = 0; wCnt < period.Count; wCnt++) {
				string[] wWareki	= period.Extract (wCnt, 0);
				ctmPeriod.Items.Add (wWareki[0]);
			}

			// From here on, user edits in the entry controls raise UpdateFlag.
			UpdEnabled = true;
		}

		// 閉じるボタンの処理
		private void btnExit_Click (object sender, System.EventArgs e) {

			// Saves the current Left and Top under the calendar section before closing, which
			// SetFormPosition uses on the next start. It is also wired to the ctmClose menu item.
			Custom.iniFile.Replace (Custom.CALENDAR, Custom.POSITION, null, null, null, 
				this.Left.ToString (), this.Top.ToString ());
			this.Close ();
			this.Dispose ();
		}

		// メモパネル終了の処理
		private void btnClose_Click (object sender, EventArgs e) {

			// Toggles the panel exactly like the menu item: ctmMemory is checked while the panel
			// is open, so this call closes it.
			SetSubForm (ctmMemory, ctmEvent, pnlMemory);
		}

		// イベントパネル終了の処理
		private void btnEvClose_Click (object sender, EventArgs e) {

			SetSubForm (ctmEvent, ctmMemory,pnlEvent);
		}

		// ダイナミックコール
		private void CallDelegateRepeater (object sender, Repeater ButtonClick) {

			// Used by the timer, which only knows the stored button and method. With no method
			// stored, a tick does nothing.
			if (ButtonClick != null)
				ButtonClick (sender);
		}

		// 和暦移動ボタン押下の処理
		private void btnNextEra_MouseDown (object sender, MouseEventArgs e) {

			// Pressing only arms the timer. NextEra first runs on the first tick after the timer
			// interval and then on every tick until MouseUp.
			RepeatButton				= sender;
			RepeatMethod				= NextEra;
			timRepeatButton.Enabled		= true;
			// Moves focus back to the hidden text box so the arrow keys keep working after a
			// button press.
			txtDummy.Focus ();
		}

		// 年移動ボタン押下の処理
		private void btnNextYear_MouseDown (object sender, MouseEventArgs e) {

			RepeatButton				= sender;
			RepeatMethod				= NextYear;
			timRepeatButton.Enabled		= true;
			txtDummy.Focus ();
		}

		// 月移動ボタン押下の処理
		private void btnNextMonth_MouseDown (object sender, MouseEventArgs e) {

			RepeatButton				= sender;
			RepeatMethod				= NextMonth;
			timRepeatButton.Enabled		= true;
			txtDummy.Focus ();
		}

		// 年移動ボタン離した時の処理
		private void btnNextYear_MouseUp (object sender, MouseEventArgs e) {

			// Shared MouseUp handler for all six navigation buttons, whichever action was stored.
			// It stops the repeat.
			timRepeatButton.Enabled		= false;
		}

		// タイマによる処理
		private void timRepeatButton_Tick (object sender, EventArgs e) {

			// ダイナミックコールで処理相手選択
			CallDelegateRepeater (RepeatButton, RepeatMethod);
		}

		// メモ表示切替え
		private void ctmMemory_Click (object sender, System.EventArgs e) {

			SetSubForm (ctmMemory, ctmEvent, pnlMemory);
		}

		// イベント表示切替え
		private void ctmEvent_Click (object sender, EventArgs e) {

			SetSubForm (ctmEvent, ctmMemory, pnlEvent);
		}

		// あの日から
		private void ctmFromToday_Click (object sender, EventArgs e) {

			NotifyBoard frm		= new NotifyBoard ();
			// NotifyBoard receives the selected date as its Tag here. Other callers pass an
			// object[] or a string[], so the Tag's type tells it what to show.
			frm.Tag				= calendar;
			frm.ShowDialog ();
			frm.Dispose ();
		}

		// 今から何日後（前）は
		private void ctmAfterDay_Click (object sender, EventArgs e) {

			string wPrompt		= "日数を入力してください\n" +
			                     "今を起点に指定日数後(前)の日付を求めます";
			string wDefault		= "";
			string wTitle		= " 今から何日後(前)は";
			if (Confirm.Replay (wPrompt, wDefault, wTitle, Confirm.Question) == DialogResult.OK) {
				// Anything that is not a whole number is ignored without a message. Negative
				// values count backwards.
				if (Int32.TryParse (Confirm.InputText, out int wValue)) {
					DateTime wDate = calendar;
					// AddDate runs on a copy only to check that the offset gives a valid date. The
					// dialog gets the day count and the original date, not the result.
					if (Common.AddDate (ref wDate, 0, 0, wValue)) {
						NotifyBoard frm		= new NotifyBoard ();
						frm.Tag				= new object[] {wValue, calendar};
						frm.ShowDialog ();
						frm.Dispose ();
					}
				}
			}
		}

		// マイ・イベントの参照呼出し
		private void ctmMyEvent_DropDownItemClicked (object sender, ToolStripItemClickedEventArgs e) {

			// The item's Tag is the row index set in SetContextMenu. It stays valid because the
			// menu is rebuilt after every re-sort in SetEventList.
			string[] wEvent		= myevent.Extract ((int) e.ClickedItem.Tag);
			NotifyBoard frm		= new NotifyBoard ();
			frm.Tag				= wEvent;
			frm.ShowDialog ();
			frm.Dispose ();
		}

		// 指定月日に移動
		private void ctmDateSlip_Click (object sender, EventArgs e) {

			string wPrompt		= "移動先の年/月/日を入力してください";
			string wInput;
			string wDefault		= DateTime.Today.ToShortDateString ();
			if (Confirm.Replay (wPrompt, wDefault, " 移動先の入力", Confirm.Question) == DialogResult.OK) {
				// Removes trailing slashes, so an input like 2030/5/ is parsed as 2030/5.
				wInput = Confirm.InputText.TrimEnd ('/');
				// calendar is the out target, so a failed parse overwrites it. Each branch below
				// sets it again before the redraw.
				if (!DateTime.TryParse (wInput, out calendar)) {
					// One to four digits count as a year and jump to January 1 of that year. For
					// example, 1989 becomes 1989/1/1. Any other text jumps to today.
					if (Regex.IsMatch (wInput, "^\\d{1,4}$")) {
						Common.SetDate (ref calendar, Convert.ToInt32 (wInput), 1, 1);
					}
					else {
						calendar = DateTime.Today;
					}
				}
				SetCalendar (calendar);
			}
		}

		// 和暦年号の検索
		private void ctmSearch_Click (object sender, EventArgs e) {

			string wPrompt	= "和暦年号を入力してください\n" + 
					"入力文字列を含む年号を検索します\n";
			string wDefault	= "昭和";
			if (Confirm.Replay (wPrompt, wDefault, " 和暦年号の検索", Confirm.Question, 
				ImeMode.Hiragana, new Size (100, 400), 15) == DialogResult.OK) {
				// An empty entry closes the dialog without searching or showing a message.
				if (Confirm.InputText != "") {
					// DataTable filter syntax: the third column must contain the input (LIKE with
					// % on both sides) and the fourth column must differ from EraPeriod. Column
					// names come from the captions, so this depends on captions matching column
					// names.
					string wFilter			= Custom.EraTable.Columns[2].Caption + 
								" Like '%{0}%' And " + Custom.EraTable.Columns[3].Caption + " <> {1}";
					// Single quotes are doubled so the input cannot end the LIKE string literal.
					string wSearch			= String.Format (wFilter, Confirm.InputText.Replace ("'", "''"), EraPeriod);
					// Matches are sorted by the first column, so wRow[0] is the earliest row. That
					// column holds a DateTime and is the date jumped to.
					DataRow[] wRow			= Custom.EraTable.Select (wSearch, Custom.EraTable.Columns[0].Caption);
					if (wRow.Length > 0) {
						// Always jumps to the first match, even when there are several.
						SetCalendar ((DateTime) wRow[0].ItemArray[0]);
						// With several matches, the user also gets a list of each row's date and
						// third column, and the method returns before any other message.
						if (wRow.Length > 1) {
							string wMessage = "該当する年号が {0}件見つかりました\n\n";
							wMessage		= wMessage.Replace ("{0}", wRow.Length.ToString ());
							for (int wCnt = 0; wCnt < wRow.Length; wCnt++) {
								wMessage	+= "・" + ((DateTime) wRow[wCnt].ItemArray[0]).ToShortDateString () + 
									" 【" + wRow[wCnt].ItemArray[2] + "】\n";
							}
							Confirm.Message (wMessage, " 和暦年号の検索", Confirm.Information);
							return;
						}
					}
					else {
						Confirm.Message ("該当する年号は見つかりませんでした", " 和暦年号の検索", Confirm.Warning);
					}
				}
			}
		}

		// ジャンプ処理
		private void ctmPeriod_SelectedIndexChanged (object sender, EventArgs e) {

			int wItem	= ctmPeriod.SelectedIndex;
			// Index 0 is the prompt item added in Calendar_Load, so it does not move. Every other
			// index is offset by one into the period list.
			if (wItem != 0) {
				string[] wPeriod = period.Extract (wItem - 1, 1);
				Common.SetDate (ref calendar, wPeriod[0]);
				SetCalendar (calendar);
			}
			// Closes the whole context menu, because selecting in a combo box inside a menu does
			// not close it.
			ctmCalendar.Close ();	// コンテキストメニューを閉じる	
		}

		// タイトルバーで左ボタンを押したら
		private void lblHeader_MouseDown (object sender, MouseEventArgs e) {

			// Saves the grab point relative to the label. Only the left button starts a drag.
			if (e.Button == MouseButtons.Left)
				pntMousePoint	= new Point (e.X, e.Y);
		}

		// タイトルバーで移動している時
		private void lblHeader_MouseMove (object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				// The pointer's offset from the grab point moves the form. Because the form moves
				// under the pointer, each MouseMove applies only the new difference.
				this.Left	+= e.X - pntMousePoint.X;
				this.Top	+= e.Y - pntMousePoint.Y;
			}
		}

		// カレンダーでの Key Down
		private void Calendar_KeyDown (object sender, KeyEventArgs e) {

			// Arrow keys move the cursor only while the hidden text box has focus, or nothing has
			// focus, in which case it takes it. Keys typed into the entry panels are left to those
			// controls.
			int wCell	= 0;
			// KeyPreview lets the form see keys before the focused control, and this check keeps
			// those keys from moving the calendar.
			if (this.ActiveControl == null) 
				txtDummy.Focus ();
			else if (this.ActiveControl != txtDummy)
				return;
			if (e.KeyCode == Keys.Left)
				wCell	= -1;
			else if (e.KeyCode == Keys.Right)
				wCell	= 1;
			else if (e.KeyCode == Keys.Up)
				wCell	= -7;
			else if (e.KeyCode == Keys.Down)
				wCell	= 7;
			else
				return;

			// 移動セルの指定を追加
			wCell	+= GetCellNumber (calendar, calendar.Day);
			// The target cell may lie outside 0 to 41, for example Up from the first row.
			// MoveCursor handles this because such a date is always in another month, which leads
			// to a full redraw.
			MoveCursor (wCell);
			txtDummy.Focus ();
		}

		// ダブルクリックで本日日付に再セット
		private void lblHeader_DoubleClick (object sender, EventArgs e) {

			SetCalendar (DateTime.Today);
		}

		// 日付セルをクリック
		private void lblCalDay_Click (object sender, EventArgs e) {

			lblCalDay[0].Focus ();
			// A gray cell from the previous or next month gives a date in that month, so the click
			// redraws that month with the clicked day selected.
			MoveCursor (((Label) sender).TabIndex);
			txtDummy.Focus ();
		}

		// メモ読込リスト (ダブルクリック時)
		private void lblCalDay_DoubleClick (object sender, EventArgs e) {

			// Works only while the anniversary panel is open (ctmMemory checked), and loads the
			// first record whose year range contains the selected date's year.
			if (ctmMemory.Checked) {
				lblCalDay[0].Focus ();
				// Mode 1 with no years passed uses the selected year as both bounds, so a record
				// for 1990 to 2010 matches any selected day with the same M/d in 2000.
				int wRow	= FindMemory (1, calendar);
				if (wRow >= 0) {
					DisplayMemory (wRow);
					UpdateFlag = false;
				}
				txtDummy.Focus ();
			}
		}

        // セル毎のツールチップ
        // リストから直接の参照はしない
        private void lblCalDay_MouseHover(object sender, EventArgs e) {

			Label wLabel			= sender as Label;
			// Cells with a holiday or anniversary carry its name in Tag, which becomes the balloon
			// title. The balloon text itself was set by SetCalendar.
			if (wLabel.Tag != null) {
				tipMemory.ToolTipTitle	= wLabel.Tag.ToString ();
			}
        }

		// 年月切り替え時の処理
		private void btnContextMenu_Click (object sender, System.EventArgs e) {

			// pnlCalBody sits at the form's origin, so form position plus button position gives
			// screen coordinates. The menu opens just below and to the right of the button.
			int wLeft			= Left + btnContextMenu.Left;
			int wTop			= Top + btnContextMenu.Top + btnContextMenu.Height;
			ctmCalendar.Show (wLeft + 5, wTop + 5);
			txtDummy.Focus ();
		}

		// 登録ボタン押下の処理
		private void btnEntry_Click (object sender, System.EventArgs e) {

			// Stays −1 when a check fails, so the list is only saved and redrawn after a row was
			// actually added or overwritten.
			int wRow		= -1;

			// 期間の事前チェック
			int[] wPeriod	= Common.ArrayBuilder (
				(int) updFirstYear.Value, (int) updLastYear.Value
				);
			// Checked in order: the first year must not exceed the last, and a name is required.
			// Then, if no record with the same M/d overlaps the period (mode 2), a new row is
			// added. If one matches the period exactly (mode 0), it is overwritten. Otherwise a
			// partial overlap is refused. For example, 2005–2020 against a stored 1990–2010
			// overlaps but is not exact, so it is rejected.
			if (wPeriod[0] > wPeriod[1])
				Confirm.Message ("期間指定に誤りがあります", " 記念日の登録", 
					Confirm.Warning, this);
			else if (txtSubject.Text == "")
				Confirm.Message ("名称が入力されていません", " 記念日の登録", 
					Confirm.Warning, this);
			// 追加 (同一月日で期間の重複なし)
			else if ((wRow	= FindMemory (2, dtpMemory.Value, wPeriod)) == -1)
				wRow	= memory.Add (JoinMemory ());
			// 上書き (同一月日と期間)
			else if ((wRow	= FindMemory (0, dtpMemory.Value, wPeriod)) >= 0)
				memory[wRow] = memory.Join ("\0", JoinMemory ());
			// エラー
			else
				Confirm.Message ("期間が重複しています", " 記念日の登録", 
					Confirm.Warning, this);

			// 保存して再表示
			if (wRow != -1)
				SetMemoryList ();
		}
		// 登録ボタン押下の処理
		private void btnEvEntry_Click (object sender, System.EventArgs e) {

			int wRow		= -1;
			// The lookup key is the short date and name joined with no separator, matched against
			// fields 0 and 1. The same date and name overwrite the row, and anything else is
			// added.
			string wItem	= myevent.Join ("", dtpEvent.Value.ToShortDateString (), txtEvSubject.Text);

			// 名称の事前チェック
			if (txtEvSubject.Text == "")
				Confirm.Message ("名称が入力されていません", " イベントの登録", 
					Confirm.Warning, this);
			// 追加、または上書き (同一日付と名称)
			else if ((wRow	= myevent.FindRowNo (wItem, new int[] {0, 1})) == -1)
				wRow	= myevent.Add (JoinEvent ());
			else
				myevent[wRow] = myevent.Join ("\0", JoinEvent ());

			// 保存して再表示
			if (wRow != -1) 
				SetEventList ();
		}

		// 削除ボタン押下の処理
		private void btnDelete_Click (object sender, System.EventArgs e) {

			// 指定された月日の選択
			int wRow	= FindMemory (0, dtpMemory.Value, 
				(int) updFirstYear.Value, (int) updLastYear.Value);
			// Xチェック
			if (wRow < 0 || txtSubject.Text != memory.Extract (wRow, 3)[0])
				Confirm.Message ("削除対象の記念日が見つかりません", " 記念日の削除", 
					Confirm.Warning, this);
			else if (Confirm.Confirms (txtSubject.Text + " を削除します\nよろしいですか", 
				" 記念日の削除", Confirm.Question, this) == DialogResult.Yes) {
				// Only runs when a row has exactly the same M/d and years and its name (field 3)
				// equals the name box.
				memory.Remove (wRow);
				Confirm.Message (txtSubject.Text + " を削除しました", " 記念日の削除", 
					Confirm.Information, this);
				SetMemoryList ();
			}
		}

		// 削除ボタン押下の処理
		private void btnEvDelete_Click (object sender, System.EventArgs e) {

			// Deletion needs the same date-and-name key that btnEvEntry_Click uses to overwrite.
			string wItem	= myevent.Join ("", dtpEvent.Value.ToShortDateString (), txtEvSubject.Text);
			int wRow	= myevent.FindRowNo (wItem, new int[] {0, 1});

			// Xチェック
			if (wRow == -1) {
				Confirm.Message ("削除対象のイベントが見つかりません", " イベントの削除", 
					Confirm.Warning, this);
				return;
			}
			// The owner form and icon arguments are in a different order from the anniversary
			// delete call.
			if (Confirm.Confirms (txtEvSubject.Text + " を削除します\nよろしいですか", 
				" イベントの削除", this, Confirm.Question) == DialogResult.Yes) {
				myevent.Remove (wRow);
				Confirm.Message (txtEvSubject.Text + " を削除しました", " イベントの削除", 
					Confirm.Information, this);
				SetEventList ();
			}
		}

		// 絵柄選択
		private void チェリー_Click (object sender, EventArgs e) {

			// Shared by all eight pattern labels. The label's Name is stored as the chosen image
			// key, so each label's Name must equal a resource name for DisplayMemory and
			// SetCalendar to find the image later.
			Label wLabel			= sender as Label;
			lblDesign.Image			= wLabel.Image;
			lblDesign.Tag			= wLabel.Name;
		}

		// 数値入力のチェック
		private void txtFirstYear_KeyPress (object sender, KeyPressEventArgs e) {

			// Each keystroke in the year text boxes is passed through Common.CheckNumeric, and the
			// character it returns replaces the one typed.
			e.KeyChar			= Common.CheckNumeric (e.KeyChar);
		}

		// 入力フォーカス制御
		private void updFirstYear_Enter (object sender, EventArgs e) {

			// Focus on a spin box is sent to its paired text box, whose name is in the spin box's
			// Tag. Years are typed into the text box and the spin box only shows the arrows.
			NumericUpDown wUpDown	= sender as NumericUpDown;
			string wKey				= wUpDown.Tag.ToString ();
			((TextBox) collection[wKey]).Focus ();
		}

		// テキストボックスのチェック
		private void txtFirstYear_Leave (object sender, EventArgs e) {

			TextBox wText 		= sender as TextBox;
			int wValue;
			// A failed parse leaves 0, which is below the spin box minimum, so empty or odd input
			// takes the warning path.
			Int32.TryParse (wText.Text, out wValue);
			NumericUpDown wUpDown= (NumericUpDown) collection[wText.Tag.ToString ()];
			// The range comes from the spin box limits, not the text of the message. Bad input is
			// replaced with the spin box's current value and selected for retyping.
			if (!Common.Range (wValue, (int) wUpDown.Minimum, (int) wUpDown.Maximum)) {
				string wMessage		= "期間 (1873～2150年) に誤りがあります\n再度入力してください";
				Confirm.Message (wMessage, " 記念日の期間入力", Confirm.Warning);
				wText.Text			= wUpDown.Value.ToString ();
				wText.SelectAll ();
				wText.Focus ();
			}
			else {
				wUpDown.Value		= wValue;
			}
		}

		// 記念日コンボ
		private void btnSubject_Click (object sender, EventArgs e) {

			// −1 means nothing was chosen. Any other value is a row number in the current sort
			// order of the list.
			int wRow		= combSubject.ShowDialog (-140, -1, 8);
			if (wRow != -1) {
				DisplayMemory (wRow);
				UpdateFlag = false;
			}
		}
		// マイ・イベントコンボ
		private void btnEvSubject_Click (object sender, EventArgs e) {

			int wRow		= combEvSubject.ShowDialog (-140, -1, 15);
			if (wRow != -1) {
				DisplayEvent (wRow);
				UpdateFlag = false;
			}
		}

		// 連動処理
		private void updFirstYear_ValueChanged (object sender, EventArgs e) {

			// Works for both spin boxes: the Tag names the text box that mirrors the value.
			NumericUpDown wUpDown	= sender as NumericUpDown;
			string wKey				= wUpDown.Tag.ToString ();
			((TextBox) collection[wKey]).Text = wUpDown.Value.ToString ();

			// 包含チェック
			new Custom().SetIncrement (sender);

			// Only edits made after loading count as updates.
			if (UpdEnabled)
				UpdateFlag		= true;
		}

		// 更新フラグ
		private void dtpMemory_ValueChanged (object sender, EventArgs e) {

			// Also wired to the text boxes' TextChanged and dtpEvent's ValueChanged, so it is the
			// common place that marks the entry panels as changed.
			if (UpdEnabled)
				UpdateFlag		= true;
		}

		// 再描画要求
		private void lblDesign_Paint (object sender, PaintEventArgs e) {

			// Any repaint of lblDesign while UpdEnabled is true raises UpdateFlag, not only a
			// change of image.
			if (UpdEnabled)
				UpdateFlag		= true;
		}

		// 指定月末日
		private int DaysInMonth (DateTime date, int month) {

			// Gives the length of the month that is month months away from date, or −1 when
			// AddDate reports that the shift is not possible. With 0 it is the shown month's own
			// length.
			int wDays		= -1;
			DateTime wDate	= date;
			if (Common.AddDate (ref wDate, 0, month, 0))
				wDays	= DateTime.DaysInMonth (wDate.Year, wDate.Month);

			return wDays;
		}

		// イベントパネルに表示
		private void DisplayEvent (int rowNo) {

			// Switching UpdEnabled off around the assignments keeps the change handlers from
			// marking the panel as edited.
			UpdEnabled		= false;

			string[] wData	= Custom.Extract (myevent, rowNo, EV_Rec);

			// Field 0 must parse as a date. Event rows are always written with ToShortDateString.
			dtpEvent.Value	= DateTime.Parse (wData[0]);
			txtEvSubject.Text	= wData[1];
			txtEvMemo.Text	= wData[2];

			UpdEnabled		= true;
		}
		// 記念日パネルに表示
		private void DisplayMemory (int rowNo) {

			// Same guard as DisplayEvent: loading a record must not raise UpdateFlag.
			UpdEnabled		= false;

			string[] wData	= Custom.Extract (memory, rowNo, ME_Rec);

			// 2/29 is read in a leap year (2000) when this year has no such day.
			DateTime wMonthDay;
			dtpMemory.Value	= DateTime.TryParse (wData[0], out wMonthDay) ? wMonthDay : DateTime.Parse ("2000/" + wData[0]);
			// Values outside the 1873–2150 spin box range make the Value assignment throw, so
			// stored years must stay inside it.
			updFirstYear.Value = int.Parse (wData[1]);
			updLastYear.Value = int.Parse (wData[2]);
			txtSubject.Text	= wData[3];
			// The image is looked up by the name in field 4, which is a pattern label's Name. Tag
			// keeps that name so JoinMemory writes it back unchanged.
			lblDesign.Image	= (Image) global::UniCale.Properties.Resources.ResourceManager.GetObject (wData[4]);
			lblDesign.Tag	= wData[4];
			txtMemo.Text	= wData[5];

			UpdEnabled		= true;
		}

		// 存在する月かのチェック
		private bool ExistsMonth (DateTime date, int month) {

			// Only AddDate's success flag is used. SetCalendar calls this with −1 and +1 to decide
			// whether to fill gray days from the neighbouring months.
			DateTime wDate	= date;

			return Common.AddDate (ref wDate, 0, month, 0);
		}

		// 記念日の回帰検索
		// 戻りパラメータは記念日リストのレコードNo
		// 検索は退避の記念日リストから実施
		private int FindMemory (int compare, DateTime date, params int[] param) {

			// 期間の合成とチェック
			object[] wPeriod = Common.SetDefaultParam ( 
				new object[] { date.Year, date.Year }, param);
			// With no years passed, both bounds default to date's year. A reversed range returns
			// −2, which callers treat as not found.
			if ((int) wPeriod[0] > (int) wPeriod[1])
				return -2;

			// Stored dates use M/d without leading zeros, so the key must be built the same way,
			// for example 3/5 and not 03/05.
			string wDate	= date.ToString ("M/d");
			// Every row with this month/day is checked, because one day may hold several records
			// with different year ranges.
			int[] wRow		= memory.FindRowNoAll (wDate, new int[] {0});

			for (int wCnt = 0; wCnt < wRow.Length; wCnt++) {
				// Fields 1 and 2 are the first and last years. The loop returns the first row, in
				// list order, that satisfies the mode: 0 needs equal bounds, 1 needs the query
				// inside the record, and 2 needs any overlap.
				string[] wPlot	= memory.Extract (wRow[wCnt], 1, 2);
				int[] wYears	= Common.ConvArray (wPlot);
				// 同一日付かつ同一期間
				if (compare == 0 && (int) wPeriod[0] == wYears[0] && (int) wPeriod[1] == wYears[1])
					return wRow[wCnt];
				// 同一日付かつ参照内
				else if (compare == 1 && (int) wPeriod[0] >= wYears[0] && (int) wPeriod[1] <= wYears[1])
					return wRow[wCnt];
				// 同一日付かつ重複
				else if (compare == 2 && (int) wPeriod[0] <= wYears[1] && (int) wPeriod[1] >= wYears[0])
					return wRow[wCnt];
			}

			// No row for this day satisfied the mode.
			return -1;
		}

		// 対象の月日をセル番号に変換
		// 戻りパラメータはコントロールの配列
		private int GetCellNumber (DateTime date, int day) {

			// Day 0 stands for the last day of date's month.
			if (day == 0)
				day				= DateTime.DaysInMonth (date.Year, date.Month);
			DateTime wDate		= new DateTime ();
			Common.SetDate		(ref wDate, date.Year, date.Month, 1);
			int wWeek			= (int) wDate.DayOfWeek;
			// A month starting on Sunday is pushed to 7 so that the first row always shows at
			// least one day of the previous month.
			if (wWeek == 0)			// 日曜
				wWeek	= 7;

			// Cell of a day = day + weekday of the 1st − 1. If the 1st is a Wednesday (3), day 1
			// goes to cell 3, which is column 3 in row 0. If the 1st is a Sunday (7), day 1 goes
			// to cell 7, the first column of row 1.
			return day + wWeek - 1;
		}

		// マイ・イベント用の項目構成
		private string[] JoinEvent () {

			// Field order must match EV_Rec and DisplayEvent: short date, name, memo.
			return Common.ArrayBuilder (
				dtpEvent.Value.ToShortDateString (), 
				txtEvSubject.Text, 
				txtEvMemo.Text
				);
		}

		// メモ用の項目構成
		private string[] JoinMemory () {

			// Field order must match ME_Rec, DisplayMemory and the field numbers used in
			// FindMemory and SetCalendar. Only M/d of the picker is kept.
			return Common.ArrayBuilder (
				dtpMemory.Value.ToString ("M/d"), 
				((int) updFirstYear.Value).ToString (), 	
				((int) updLastYear.Value).ToString (), 	
				txtSubject.Text, 
				lblDesign.Tag.ToString (), 
				txtMemo.Text
				);
		}

		// カーソル移動の実態
		private void MoveCursor (int newCell) {

			// newCell is a grid index and may be negative or past 41. The date to move to is found
			// by adding the cell difference in days.
			DateTime wDate	= calendar;

			// The current cursor cell is derived from calendar, so calendar must always match the
			// grid that is drawn.
			int wCell		= GetCellNumber (calendar, calendar.Day);
			// カレンダーの現在位置がカーソル位置なら何もしない
			if (newCell == wCell)
				return;

			// 移動セルの背景色を戻す
			lblCalDay[wCell].BorderStyle = lblWeekday.BorderStyle;

			// カーソル移動品番から日付を演算
			Common.AddDate (ref wDate, 0, 0, newCell - wCell);

			// Within the shown month, only the cursor frame and era text change. Otherwise
			// SetCalendar redraws the month that contains the new date, and newCell is never used
			// as an index.
			if (SyncCalendar (wDate)) {
				// 移動先セルの背景色を変更
				lblCalDay[newCell].BorderStyle = BorderStyle.FixedSingle;
				// 和年号をセット
				lblWareki.Text 	= Custom.GetEraTable (wDate);
				// セルカーソルの移動
				calendar		= wDate;
			}
			else {
				// 年月に跨り移動した
				SetCalendar (wDate);
			}
		}

		// 和暦年号の値セット
		private void NextEra (object sender) {

			// The era key is the first space-separated word of the era label, looked up in the
			// EraTable primary key. If it is not found, nothing moves.
			string wNow			= lblWareki.Text.Split (' ')[0];
			DataRow wrw			= Custom.EraTable.Rows.Find (wNow);
			if (wrw != null) {
				// The Tag step of +1 or −1 moves to the neighbouring row of the table. Moves past
				// either end are ignored.
				int wNext		= Custom.EraTable.Rows.IndexOf (wrw);
				Button wButton	= sender as Button;
				wNext			+= Convert.ToInt32 (wButton.Tag);
				// The first column of the target row is taken as the date, and the redraw shows
				// the month it falls in.
				if (wNext >= 0 && wNext < Custom.EraTable.Rows.Count) {
					string wFirst	= Custom.EraTable.Rows[wNext].ItemArray[0].ToString ();
					Common.SetDate (ref calendar, wFirst);
					SetCalendar (calendar);
				}
			}
		}

		// 月移動ボタンクリック時の処理
		private void NextMonth (object sender) {

			Button wButton		= sender as Button;
			// Tag gives +1 or −1 months.
			int wMonth			= Convert.ToInt32 (wButton.Tag);
			// Modifiers are compared exactly: Ctrl alone jumps 3 months and Shift alone jumps 6.
			// Ctrl+Shift counts as a plain step.
			if (ModifierKeys == Keys.Control)
				wMonth			*= 3;
			else if (ModifierKeys == Keys.Shift)
				wMonth			*= 6;
			DateTime target		= calendar;
			Common.AddDate (ref target, 0, wMonth, 0);
			SetCalendar (target);
		}

		// 年移動ボタンクリック時の処理
		private void NextYear (object sender) {

			Button wButton		= sender as Button;
			int wYear			= Convert.ToInt32 (wButton.Tag);
			// Ctrl alone jumps 10 years and Shift alone jumps 100. Whether AddDate succeeds is not
			// checked, so a refused move redraws the current date.
			if (ModifierKeys == Keys.Control)
				wYear			*= 10;
			else if (ModifierKeys == Keys.Shift)
				wYear			*= 100;
			DateTime target		= calendar;
			Common.AddDate (ref target, wYear, 0, 0);
			SetCalendar (target);
		}

		// カレンダー表示年月で当該月データ表示
		private void SetCalendar (DateTime date) {

			// The title is set first because SyncCalendar, used below for today, compares against
			// it.
			lblHeader.Text		= date.ToString (TITLE);
			lblWareki.Text 		= Custom.GetEraTable (date);

			// ラベルコントロールの表示状態をクリア
			for (int wCnt = 0; wCnt < MAXCELL; wCnt++) {
				// Each cell is reset to the template's look, with no icon, Tag or tooltips, so
				// nothing from the previous month stays behind.
				Label wLabel			= lblCalDay[wCnt];
				wLabel.Image			= null;
				wLabel.BackColor		= lblWeekday.BackColor;
				wLabel.BorderStyle		= lblWeekday.BorderStyle;
				wLabel.Text				= "";
				wLabel.Tag				= null;
				tipCalendar.SetToolTip (wLabel, "");
				tipMemory.SetToolTip (wLabel, "");
				tipMemory.ToolTipTitle	= "";
				// Column 0 gets the Sunday colour and column 6 the Saturday colour. Holidays and
				// gray neighbour days override this below.
				int wCol				= wCnt % WEEK;
				if (wCol == 0)
					wLabel.ForeColor	= lblSunday.ForeColor;
				else if (wCol == 6)
					wLabel.ForeColor	= lblSaturday.ForeColor;
				else
					wLabel.ForeColor	= lblWeekday.ForeColor;
			}

			// セルへの日付設定
			int wStart			= GetCellNumber (date, 1);
			// For example, April has 30 days. If April 1 is a Wednesday, wStart is 3, so days 1 to
			// 30 go to cells 3 to 32.
			int wEnd			= DaysInMonth (date, 0);
			for (int wCnt = 0; wCnt < wEnd; wCnt++) {
				// Cell indices follow GetCellNumber, which never goes past 37.
				int wSlot		= wStart + wCnt;
				lblCalDay[wSlot].Text	= (wCnt + 1).ToString ();
			}

			// 前月分の設定
			if (ExistsMonth (date, -1)) {
				// Cells 0 to wStart−1 count up to the last day of the previous month. If that
				// month has 31 days and wStart is 3, they show 29, 30 and 31.
				int wDays	= DaysInMonth (date, -1) - wStart + 1;
				for (int wCnt = 0; wCnt < wStart; wCnt++) {
					lblCalDay[wCnt].Text		= (wDays + wCnt).ToString ();
					lblCalDay[wCnt].ForeColor	= Color.Gray;
				}
			}
			// 翌月分の設定
			if (ExistsMonth (date, +1)) {
				// The cells after the last day count 1, 2, … to the end of the grid, in gray.
				int wDays	= 0;
				for (int wCnt = wStart + wEnd; wCnt < MAXCELL; wCnt++) {
					lblCalDay[wCnt].Text		= (++wDays).ToString ();
					lblCalDay[wCnt].ForeColor	= Color.Gray;
				}
			}

			// 休日リストが年毎にしているため再構築
			DateTime wDt0	= holiday.GetListDate (0, 0);
			if (wDt0.Year != date.Year)
				holiday		= new Holiday ().Create (date.Year);

			// 休日リストのセットと検索
			int[] wRow		= holiday.FindRowNoAll (date.ToString ("yyyy/MM/"), Common.ArrayBuilder (0), (true));
			for (int wCnt = 0; wCnt < wRow.Length; wCnt++) {
				// セル位置を求める
				DateTime wDate	= holiday.GetListDate (wRow[wCnt], 0);
				int wID			= GetCellNumber (wDate, wDate.Day);
				lblCalDay[wID].ForeColor = lblHoliday.ForeColor;
				// ToolTip にセット
				string wText	= holiday.Extract (wRow[wCnt], 1)[0];
				tipCalendar.SetToolTip (lblCalDay[wID], wText);
				lblCalDay[wID].Tag	= wText;
			}

			// 記念日リストのセットと検索
			wRow			= memory.FindRowNoAll (date.Month.ToString () + "/", new int[] {0}, (true));
			for (int wCnt = 0; wCnt < wRow.Length; wCnt++) {
				// セル位置を求める
				string[] wMemory= Custom.Extract (memory, wRow[wCnt], ME_Rec);
				// Only elements 1 and 2 of the converted record are used, and they hold the first
				// and last years.
				int[] wYears	= Common.ConvArray (wMemory);
				// Only records whose first-to-last year range includes the displayed year are
				// drawn, and only when the day exists in that year (2/29).
				if (Common.Range (date.Year, wYears[1], wYears[2])) {
					DateTime wDate	= new DateTime ();
					// Skips records whose day does not exist in the shown year, for example 2/29
					// in a non-leap year.
					if (!Common.SetDate (ref wDate, date.Year.ToString () + "/" + wMemory[0]))
						continue;
					int wID			= GetCellNumber (wDate, wDate.Day);
					// 表示物を登録
					lblCalDay[wID].Image		= (Image) global::UniCale.Properties.Resources.ResourceManager.GetObject (wMemory[4]);
					// 記念日の名称を登録
					lblCalDay[wID].Tag			= wMemory[3];
					// An empty memo becomes one space, because an empty tooltip text means no
					// balloon, and the title from MouseHover would then never appear.
					if (wMemory[5].Trim () == "")
						wMemory[5]			= " ";
					// 経過年数算出
					if (wMemory[5].IndexOf ("<$Age>") != -1) {
						DateTime wDt			= new DateTime ();
						Common.SetDate (ref wDt, wMemory[1] + "/" + wMemory[0]);
						// <$Age> is replaced with full years since the first year. The tick
						// difference is read as a date counted from year 1. For example, 1990/5/3
						// shown in 2024 gives a difference that lands in year 35, so the age is
						// 34.
						int wAge				= new DateTime (wDate.Ticks - wDt.Ticks).Year - 1;
						wMemory[5]			= wMemory[5].Replace ("<$Age>", wAge.ToString ());
					}
					// 記念日表示
					tipMemory.SetToolTip (lblCalDay[wID], wMemory[5]);
				}
			}

			// カーソル制御
			int wCaret						= wStart + date.Day - 1;
			// The cursor cell is the date's day placed after the month's start cell.
			lblCalDay[wCaret].BorderStyle	= BorderStyle.FixedSingle;
			// calendar is updated only here and in MoveCursor, and it always names the day under
			// the cursor.
			calendar						= date;

			// 本日表示
			if (SyncCalendar (DateTime.Today)) {
				int wBack						= wStart + DateTime.Today.Day - 1;
				lblCalDay[wBack].BackColor		= lblHoliday.BackColor;
			}

			// Focus goes back to the hidden text box after every redraw, so the arrow keys work at
			// once.
			txtDummy.Focus ();
		}

		// マイ・イベント、記念日のパネルの小ヘッダに表示
		private void SetContextMenu (ToolStripMenuItem context, StringList list, params int[] fldNo) {

			// The item is disabled when the list is empty. Each sub-item's text is the chosen
			// fields joined with two spaces, and its Tag is the row index.
			context.Enabled		= (list.Count != 0);
			context.DropDownItems.Clear ();
			// 各行のデータを項目訳して文字列連結で表示
			for (int wCnt = 0; wCnt < list.Count; wCnt++) {
				string[] wList	= list.Extract (wCnt, fldNo);
				string wText	= String.Join ("  ", wList);
				context.DropDownItems.Add (wText);
				// The index is taken from the menu's own item list, which was cleared above, so
				// item n always maps to row n.
				context.DropDownItems[wCnt].Tag = wCnt;
			}
		}

		// マイ・イベントの処理
		// データを編集、保存、記念日の表示、較正区情報
		private void SetEventList () {

			// データの編集と保存と資源の開放
			myevent.SortDate (0, 1);
			// The sort comes before the write, so the file and the rebuilt combo and menu share
			// one row order.
			myevent.WriteStringList (MYEVENT);
			combEvSubject.Clear ();
			combEvSubject.Add (myevent, 1, 0);

			// ContextMenu にデータを設定
			SetContextMenu (ctmMyEvent, myevent, 0, 1);

			UpdateFlag = false;
		}

		// 記念日の処理
		// データを編集、保存、記念日の表示、較正区情報
		private void SetMemoryList () {

			// データの編集保存と全行解放
			memory.SortDate (0, 3);
			// The file is written before the redraw, and the redraw then shows the edited list.
			memory.WriteStringList (MEMORY);
			// 反映処理
			SetCalendar (calendar);

			// コンボ Item のリセットとデータのセット
			combSubject.Clear ();
			combSubject.Add (memory, 3, 0, 1, 2);

			UpdateFlag = false;
		}

		// サブパネルの切り替えメソッド
		private void SetSubForm (ToolStripMenuItem front, ToolStripMenuItem back, Panel panel) {

			// front toggles and back is disabled while front's panel is open, so only one side
			// panel can be shown at a time. Both panels share the same place on the right.
			bool wFront	= front.Checked;
			front.Checked	= !wFront;
			back.Enabled	= wFront;
			panel.Visible	= !wFront;
			// Opening widens the form to 489, the full client width, and closing goes back to 197.
			// The dark frame label follows, 2 pixels narrower than the form.
			Width			= wFront ? WIDTH : 489;
			lblCalendar.Width = Width - 2;
			txtDummy.Focus ();
		}

		// コントロールを同期
		private bool SyncCalendar (DateTime newDate) {

			// Two dates are in the same shown month exactly when their formatted year and month
			// equal the title text.
			return lblHeader.Text == newDate.ToString (TITLE);
		}

		// リソースの解放
		protected override void Dispose (bool disposing) {

			// Disposes the timer, tooltips and menu registered in components before the base form
			// releases its controls.
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		// コントロールの初期化
		private void InitializeComponent () {

			// The timer, both tooltips and the context menu are created with components, so
			// Dispose releases them.
			this.components = new Container ();
			ComponentResourceManager resources = new ComponentResourceManager (typeof (Calendar));
			this.pnlCalBody = new Panel ();
			this.lblWeekday = new Label ();
			this.lblHoliday = new Label ();
			this.lblSaturday = new Label ();
			this.lblSunday = new Label ();
			this.label1 = new Label ();
			this.btnNextMonth = new Button ();
			this.btnNextYear = new Button ();
			this.btnPrevMonth = new Button ();
			this.btnPrevYear = new Button ();
			this.lblHeader = new Label ();
			this.txtDummy = new TextBox ();
			this.btnContextMenu = new Button ();
			this.ctmCalendar = new ContextMenuStrip (this.components);
			this.ctmMyEvent = new ToolStripMenuItem ();
			this.ctmFromToday = new ToolStripMenuItem ();
			this.ctmAfterDay = new ToolStripMenuItem ();
			this.ctmDateSlip = new ToolStripMenuItem ();
			this.ctmPeriod = new ToolStripComboBox ();
			this.ctmSearch = new ToolStripMenuItem ();
			this.toolStripSeparator2 = new ToolStripSeparator ();
			this.ctmEvent = new ToolStripMenuItem ();
			this.ctmMemory = new ToolStripMenuItem ();
			this.toolStripSeparator1 = new ToolStripSeparator ();
			this.ctmClose = new ToolStripMenuItem ();
			this.btnPrevEra = new Button ();
			this.btnNextEra = new Button ();
			this.lblWareki = new Label ();
			this.btnExit = new Button ();
			this.lblFooter = new Label ();
			this.pnlEvent = new Panel ();
			this.txtEvMemo = new TextBox ();
			this.grpEvent = new GroupBox ();
			this.btnEvSubject = new Button ();
			this.txtEvSubject = new TextBox ();
			this.btnEvDelete = new Button ();
			this.btnEvEntry = new Button ();
			this.dtpEvent = new DateTimePicker ();
			this.label24 = new Label ();
			this.textBox6 = new TextBox ();
			this.btnEvClose = new Button ();
			this.label28 = new Label ();
			this.lblEvent = new Label ();
			this.tipCalendar = new ToolTip (this.components);
			this.btnEntry = new Button ();
			this.btnDelete = new Button ();
			this.btnClose = new Button ();
			this.tipMemory = new ToolTip (this.components);
			this.pnlMemory = new Panel ();
			this.groupBox1 = new GroupBox ();
			this.lblDesign = new Label ();
			this.label7 = new Label ();
			this.textBox2 = new TextBox ();
			this.チェリー = new Label ();
			this.うさぎ = new Label ();
			this.ハート = new Label ();
			this.ピーチ = new Label ();
			this.クローバー = new Label ();
			this.花びら = new Label ();
			this.コーヒー = new Label ();
			this.ホーム = new Label ();
			this.grpMemory = new GroupBox ();
			this.btnSubject = new Button ();
			this.txtSubject = new TextBox ();
			this.label3 = new Label ();
			this.txtFirstYear = new TextBox ();
			this.label10 = new Label ();
			this.updFirstYear = new NumericUpDown ();
			this.label4 = new Label ();
			this.txtLastYear = new TextBox ();
			this.dtpMemory = new DateTimePicker ();
			this.label6 = new Label ();
			this.updLastYear = new NumericUpDown ();
			this.label5 = new Label ();
			this.txtSubFrame = new TextBox ();
			this.txtMemo = new TextBox ();
			this.label2 = new Label ();
			this.lblEntry = new Label ();
			this.lblCalendar = new Label ();
			this.timRepeatButton = new System.Windows.Forms.Timer (this.components);
			// Layout is suspended for every container while properties are set and resumed at the
			// end, so each control lays out once.
			this.pnlCalBody.SuspendLayout ();
			this.ctmCalendar.SuspendLayout ();
			this.pnlEvent.SuspendLayout ();
			this.grpEvent.SuspendLayout ();
			this.pnlMemory.SuspendLayout ();
			this.groupBox1.SuspendLayout ();
			this.grpMemory.SuspendLayout ();
			((ISupportInitialize) (this.updFirstYear)).BeginInit ();
			((ISupportInitialize) (this.updLastYear)).BeginInit ();
			this.SuspendLayout ();
			// 
			// pnlCalBody
			// 
			this.pnlCalBody.BackColor = Color.White;
			this.pnlCalBody.BorderStyle = BorderStyle.FixedSingle;
			this.pnlCalBody.Controls.Add (this.lblWeekday);
			this.pnlCalBody.Controls.Add (this.lblHoliday);
			this.pnlCalBody.Controls.Add (this.lblSaturday);
			this.pnlCalBody.Controls.Add (this.lblSunday);
			this.pnlCalBody.Controls.Add (this.label1);
			this.pnlCalBody.Controls.Add (this.btnNextMonth);
			this.pnlCalBody.Controls.Add (this.btnNextYear);
			this.pnlCalBody.Controls.Add (this.btnPrevMonth);
			this.pnlCalBody.Controls.Add (this.btnPrevYear);
			this.pnlCalBody.Controls.Add (this.lblHeader);
			this.pnlCalBody.Controls.Add (this.txtDummy);
			this.pnlCalBody.Controls.Add (this.btnContextMenu);
			this.pnlCalBody.Controls.Add (this.btnPrevEra);
			this.pnlCalBody.Controls.Add (this.btnNextEra);
			this.pnlCalBody.Controls.Add (this.lblWareki);
			this.pnlCalBody.Controls.Add (this.btnExit);
			this.pnlCalBody.Controls.Add (this.lblFooter);
			this.pnlCalBody.Location = new Point (0, 0);
			this.pnlCalBody.Name = "pnlCalBody";
			this.pnlCalBody.Size = new Size (193, 185);
			this.pnlCalBody.TabIndex = 392;
			// 
			// lblWeekday
			// 
			this.lblWeekday.BackColor = Color.White;
			// lblWeekday, lblHoliday, lblSaturday and lblSunday are never shown. They hold the
			// font, size, border and colours copied into the grid, and Calendar_Load overwrites
			// their colours from the settings.
			this.lblWeekday.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblWeekday.ForeColor = Color.Black;
			this.lblWeekday.Location = new Point (52, 82);
			this.lblWeekday.Name = "lblWeekday";
			this.lblWeekday.Size = new Size (25, 17);
			this.lblWeekday.TabIndex = 452;
			this.lblWeekday.Text = "28";
			this.lblWeekday.TextAlign = ContentAlignment.MiddleCenter;
			// Hidden, so it only serves as a style template. Its Text is never copied to the
			// cells.
			this.lblWeekday.Visible = false;
			// 
			// lblHoliday
			// 
			this.lblHoliday.BackColor = Color.White;
			this.lblHoliday.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblHoliday.ForeColor = Color.Black;
			this.lblHoliday.Location = new Point (146, 83);
			this.lblHoliday.Name = "lblHoliday";
			this.lblHoliday.Size = new Size (25, 17);
			this.lblHoliday.TabIndex = 451;
			this.lblHoliday.Text = "28";
			this.lblHoliday.TextAlign = ContentAlignment.MiddleCenter;
			this.lblHoliday.Visible = false;
			// 
			// lblSaturday
			// 
			this.lblSaturday.BackColor = Color.White;
			this.lblSaturday.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblSaturday.ForeColor = Color.Black;
			this.lblSaturday.Location = new Point (114, 83);
			this.lblSaturday.Name = "lblSaturday";
			this.lblSaturday.Size = new Size (25, 17);
			this.lblSaturday.TabIndex = 450;
			this.lblSaturday.Text = "28";
			this.lblSaturday.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSaturday.Visible = false;
			// 
			// lblSunday
			// 
			this.lblSunday.BackColor = Color.White;
			this.lblSunday.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblSunday.ForeColor = Color.Black;
			this.lblSunday.Location = new Point (83, 83);
			this.lblSunday.Name = "lblSunday";
			this.lblSunday.Size = new Size (25, 17);
			this.lblSunday.TabIndex = 449;
			this.lblSunday.Text = "28";
			this.lblSunday.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSunday.Visible = false;
			// 
			// label1
			// 
			this.label1.BorderStyle = BorderStyle.FixedSingle;
			this.label1.Location = new Point (1, 25);
			this.label1.Name = "label1";
			this.label1.Size = new Size (189, 1);
			this.label1.TabIndex = 447;
			this.label1.Text = "label1";
			// 
			// btnNextMonth
			// 
			this.btnNextMonth.BackColor = Color.Snow;
			this.btnNextMonth.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnNextMonth.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnNextMonth.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnNextMonth.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnNextMonth.Image = ((Image) (resources.GetObject ("btnNextMonth.Image")));
			this.btnNextMonth.Location = new Point (149, 4);
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.Size = new Size (18, 18);
			this.btnNextMonth.TabIndex = 385;
			this.btnNextMonth.TabStop = false;
			// The Tag is the step read by NextMonth: "1" here and "-1" on the previous-month
			// button. The year and era buttons follow the same rule.
			this.btnNextMonth.Tag = "1";
			this.tipCalendar.SetToolTip (this.btnNextMonth, "次月に移動する");
			this.btnNextMonth.UseVisualStyleBackColor = false;
			this.btnNextMonth.MouseDown += new MouseEventHandler (this.btnNextMonth_MouseDown);
			// Every navigation button stops the repeat with the same MouseUp handler.
			this.btnNextMonth.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// btnNextYear
			// 
			this.btnNextYear.BackColor = Color.Snow;
			this.btnNextYear.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnNextYear.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnNextYear.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnNextYear.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnNextYear.Image = ((Image) (resources.GetObject ("btnNextYear.Image")));
			this.btnNextYear.Location = new Point (169, 4);
			this.btnNextYear.Name = "btnNextYear";
			this.btnNextYear.Size = new Size (18, 18);
			this.btnNextYear.TabIndex = 384;
			this.btnNextYear.TabStop = false;
			this.btnNextYear.Tag = "1";
			this.tipCalendar.SetToolTip (this.btnNextYear, "次年に移動する");
			this.btnNextYear.UseVisualStyleBackColor = false;
			this.btnNextYear.MouseDown += new MouseEventHandler (this.btnNextYear_MouseDown);
			this.btnNextYear.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// btnPrevMonth
			// 
			this.btnPrevMonth.BackColor = Color.Snow;
			this.btnPrevMonth.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnPrevMonth.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnPrevMonth.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnPrevMonth.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnPrevMonth.Image = ((Image) (resources.GetObject ("btnPrevMonth.Image")));
			this.btnPrevMonth.Location = new Point (24, 4);
			this.btnPrevMonth.Name = "btnPrevMonth";
			this.btnPrevMonth.Size = new Size (18, 18);
			this.btnPrevMonth.TabIndex = 383;
			this.btnPrevMonth.TabStop = false;
			this.btnPrevMonth.Tag = "-1";
			this.tipCalendar.SetToolTip (this.btnPrevMonth, "前月に移動する");
			this.btnPrevMonth.UseVisualStyleBackColor = false;
			this.btnPrevMonth.MouseDown += new MouseEventHandler (this.btnNextMonth_MouseDown);
			this.btnPrevMonth.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// btnPrevYear
			// 
			this.btnPrevYear.BackColor = Color.Snow;
			this.btnPrevYear.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnPrevYear.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnPrevYear.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnPrevYear.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnPrevYear.Image = ((Image) (resources.GetObject ("btnPrevYear.Image")));
			this.btnPrevYear.Location = new Point (4, 4);
			this.btnPrevYear.Name = "btnPrevYear";
			this.btnPrevYear.Size = new Size (18, 18);
			this.btnPrevYear.TabIndex = 382;
			this.btnPrevYear.TabStop = false;
			this.btnPrevYear.Tag = "-1";
			this.tipCalendar.SetToolTip (this.btnPrevYear, "前年に移動する");
			this.btnPrevYear.UseVisualStyleBackColor = false;
			this.btnPrevYear.MouseDown += new MouseEventHandler (this.btnNextYear_MouseDown);
			this.btnPrevYear.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// lblHeader
			// 
			this.lblHeader.BackColor = Color.OliveDrab;
			this.lblHeader.Font = new Font ("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblHeader.ForeColor = Color.White;
			this.lblHeader.Location = new Point (1, 1);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new Size (189, 23);
			this.lblHeader.TabIndex = 0;
			// Replaced by the first SetCalendar call, after which this text is the month key that
			// SyncCalendar compares.
			this.lblHeader.Text = "yyyy年MM月";
			this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
			this.lblHeader.DoubleClick += new EventHandler (this.lblHeader_DoubleClick);
			this.lblHeader.MouseMove += new MouseEventHandler (this.lblHeader_MouseMove);
			this.lblHeader.MouseDown += new MouseEventHandler (this.lblHeader_MouseDown);
			// 
			// txtDummy
			// 
			this.txtDummy.BackColor = Color.White;
			// A 4-by-12 borderless box with no tab stop, so it is barely visible and holds focus
			// for the arrow keys.
			this.txtDummy.BorderStyle = BorderStyle.None;
			this.txtDummy.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.txtDummy.Location = new Point (148, 6);
			this.txtDummy.Name = "txtDummy";
			this.txtDummy.Size = new Size (4, 12);
			this.txtDummy.TabIndex = 0;
			this.txtDummy.TabStop = false;
			// 
			// btnContextMenu
			// 
			this.btnContextMenu.ContextMenuStrip = this.ctmCalendar;
			this.btnContextMenu.Image = ((Image) (resources.GetObject ("btnContextMenu.Image")));
			this.btnContextMenu.Location = new Point (4, 162);
			this.btnContextMenu.Name = "btnContextMenu";
			this.btnContextMenu.Size = new Size (18, 18);
			this.btnContextMenu.TabIndex = 448;
			this.btnContextMenu.TabStop = false;
			this.tipCalendar.SetToolTip (this.btnContextMenu, "メニューを表示する");
			this.btnContextMenu.UseVisualStyleBackColor = true;
			this.btnContextMenu.Click += new EventHandler (this.btnContextMenu_Click);
			// 
			// ctmCalendar
			// 
			this.ctmCalendar.Items.AddRange (new ToolStripItem[] {
				this.ctmMyEvent,
				this.ctmFromToday,
				this.ctmAfterDay,
				this.ctmDateSlip,
				this.ctmPeriod,
				this.ctmSearch,
				this.toolStripSeparator2,
				this.ctmEvent,
				this.ctmMemory,
				this.toolStripSeparator1,
				this.ctmClose});
			this.ctmCalendar.Name = "ctmCalendar";
			this.ctmCalendar.Size = new Size (194, 238);
			// 
			// ctmMyEvent
			// 
			this.ctmMyEvent.Name = "ctmMyEvent";
			this.ctmMyEvent.Size = new Size (193, 22);
			this.ctmMyEvent.Text = "マイ・イベントの参照(&R)";
			this.ctmMyEvent.DropDownItemClicked += new ToolStripItemClickedEventHandler (this.ctmMyEvent_DropDownItemClicked);
			// 
			// ctmFromToday
			// 
			this.ctmFromToday.Name = "ctmFromToday";
			this.ctmFromToday.Size = new Size (193, 22);
			this.ctmFromToday.Text = "あの日から (今日から) (&T)";
			this.ctmFromToday.Click += new EventHandler (this.ctmFromToday_Click);
			// 
			// ctmAfterDay
			// 
			this.ctmAfterDay.Name = "ctmAfterDay";
			this.ctmAfterDay.Size = new Size (193, 22);
			this.ctmAfterDay.Text = "今から何日後（前）は (&D)";
			this.ctmAfterDay.Click += new EventHandler (this.ctmAfterDay_Click);
			// 
			// ctmDateSlip
			// 
			this.ctmDateSlip.Name = "ctmDateSlip";
			this.ctmDateSlip.Size = new Size (193, 22);
			this.ctmDateSlip.Text = "指定年月日に移動(&S)";
			this.ctmDateSlip.Click += new EventHandler (this.ctmDateSlip_Click);
			// 
			// ctmPeriod
			// 
			this.ctmPeriod.AutoSize = false;
			this.ctmPeriod.FlatStyle = FlatStyle.Standard;
			this.ctmPeriod.Name = "ctmPeriod";
			this.ctmPeriod.Size = new Size (112, 20);
			// The prompt text is also added as item 0 in Calendar_Load, which the index handler
			// skips.
			this.ctmPeriod.Text = "和暦年表を選択";
			this.ctmPeriod.SelectedIndexChanged += new EventHandler (this.ctmPeriod_SelectedIndexChanged);
			// 
			// ctmSearch
			// 
			this.ctmSearch.Name = "ctmSearch";
			this.ctmSearch.Size = new Size (193, 22);
			this.ctmSearch.Text = "和暦年号の検索(&F)";
			this.ctmSearch.Click += new EventHandler (this.ctmSearch_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size (190, 6);
			// 
			// ctmEvent
			// 
			this.ctmEvent.Name = "ctmEvent";
			this.ctmEvent.Size = new Size (193, 22);
			this.ctmEvent.Text = "マイ・イベントの登録(&E)";
			this.ctmEvent.Click += new EventHandler (this.ctmEvent_Click);
			// 
			// ctmMemory
			// 
			this.ctmMemory.Name = "ctmMemory";
			this.ctmMemory.Size = new Size (193, 22);
			this.ctmMemory.Text = "記念日の登録(&M)";
			this.ctmMemory.Click += new EventHandler (this.ctmMemory_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size (190, 6);
			// 
			// ctmClose
			// 
			this.ctmClose.Name = "ctmClose";
			this.ctmClose.Size = new Size (193, 22);
			this.ctmClose.Text = "カレンダーを閉じる(&C)";
			// Shares btnExit_Click, so closing from the menu also saves the form position.
			this.ctmClose.Click += new EventHandler (this.btnExit_Click);
			// 
			// btnPrevEra
			// 
			this.btnPrevEra.AccessibleRole = AccessibleRole.None;
			this.btnPrevEra.BackColor = Color.Snow;
			this.btnPrevEra.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnPrevEra.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnPrevEra.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnPrevEra.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnPrevEra.Image = ((Image) (resources.GetObject ("btnPrevEra.Image")));
			this.btnPrevEra.Location = new Point (24, 162);
			this.btnPrevEra.Name = "btnPrevEra";
			this.btnPrevEra.Size = new Size (18, 18);
			this.btnPrevEra.TabIndex = 443;
			this.btnPrevEra.TabStop = false;
			this.btnPrevEra.Tag = "-1";
			this.tipCalendar.SetToolTip (this.btnPrevEra, "前年号に移動する");
			this.btnPrevEra.UseVisualStyleBackColor = false;
			this.btnPrevEra.MouseDown += new MouseEventHandler (this.btnNextEra_MouseDown);
			this.btnPrevEra.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// btnNextEra
			// 
			this.btnNextEra.BackColor = Color.Snow;
			this.btnNextEra.FlatAppearance.BorderColor = Color.DarkOliveGreen;
			this.btnNextEra.FlatAppearance.MouseDownBackColor = Color.Plum;
			this.btnNextEra.FlatAppearance.MouseOverBackColor = Color.Wheat;
			this.btnNextEra.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.btnNextEra.Image = ((Image) (resources.GetObject ("btnNextEra.Image")));
			this.btnNextEra.Location = new Point (149, 162);
			this.btnNextEra.Name = "btnNextEra";
			this.btnNextEra.Size = new Size (18, 18);
			this.btnNextEra.TabIndex = 442;
			this.btnNextEra.TabStop = false;
			this.btnNextEra.Tag = "1";
			this.tipCalendar.SetToolTip (this.btnNextEra, "次年号に移動する");
			this.btnNextEra.UseVisualStyleBackColor = false;
			this.btnNextEra.MouseDown += new MouseEventHandler (this.btnNextEra_MouseDown);
			this.btnNextEra.MouseUp += new MouseEventHandler (this.btnNextYear_MouseUp);
			// 
			// lblWareki
			// 
			this.lblWareki.AutoEllipsis = true;
			this.lblWareki.BackColor = Color.OliveDrab;
			this.lblWareki.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblWareki.ForeColor = Color.White;
			this.lblWareki.Location = new Point (42, 163);
			this.lblWareki.Name = "lblWareki";
			this.lblWareki.Size = new Size (107, 16);
			this.lblWareki.TabIndex = 445;
			this.lblWareki.Text = "平成09年";
			this.lblWareki.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// btnExit
			// 
			this.btnExit.BackColor = Color.Transparent;
			this.btnExit.BackgroundImageLayout = ImageLayout.Center;
			this.btnExit.Image = global::UniCale.Properties.Resources.Exit;
			this.btnExit.Location = new Point (169, 162);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size (18, 18);
			this.btnExit.TabIndex = 392;
			this.btnExit.TabStop = false;
			this.tipCalendar.SetToolTip (this.btnExit, "カレンダーを閉じる");
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new EventHandler (this.btnExit_Click);
			// 
			// lblFooter
			// 
			this.lblFooter.BackColor = Color.OliveDrab;
			this.lblFooter.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblFooter.ForeColor = Color.White;
			this.lblFooter.Location = new Point (1, 160);
			this.lblFooter.Name = "lblFooter";
			this.lblFooter.Size = new Size (189, 22);
			this.lblFooter.TabIndex = 391;
			this.lblFooter.TextAlign = ContentAlignment.MiddleCenter;
			// The footer and both panel title bars use the header's drag handlers, which is how
			// the borderless form is moved.
			this.lblFooter.MouseMove += new MouseEventHandler (this.lblHeader_MouseMove);
			this.lblFooter.MouseDown += new MouseEventHandler (this.lblHeader_MouseDown);
			// 
			// pnlEvent
			// 
			this.pnlEvent.BorderStyle = BorderStyle.FixedSingle;
			this.pnlEvent.Controls.Add (this.txtEvMemo);
			this.pnlEvent.Controls.Add (this.grpEvent);
			this.pnlEvent.Controls.Add (this.btnEvClose);
			this.pnlEvent.Controls.Add (this.label28);
			this.pnlEvent.Controls.Add (this.lblEvent);
			// Both side panels sit at the same place to the right of the calendar and are shown
			// one at a time by SetSubForm.
			this.pnlEvent.Location = new Point (192, 0);
			this.pnlEvent.Name = "pnlEvent";
			this.pnlEvent.Size = new Size (293, 185);
			this.pnlEvent.TabIndex = 449;
			// Hidden until opened from the menu.
			this.pnlEvent.Visible = false;
			// 
			// txtEvMemo
			// 
			this.txtEvMemo.ImeMode = ImeMode.Hiragana;
			this.txtEvMemo.Location = new Point (7, 110);
			this.txtEvMemo.Multiline = true;
			this.txtEvMemo.Name = "txtEvMemo";
			this.txtEvMemo.ScrollBars = ScrollBars.Vertical;
			this.txtEvMemo.Size = new Size (277, 66);
			this.txtEvMemo.TabIndex = 2;
			// Typing in the event memo reuses the shared handler that marks the panel as changed.
			this.txtEvMemo.TextChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// grpEvent
			// 
			this.grpEvent.Controls.Add (this.btnEvSubject);
			this.grpEvent.Controls.Add (this.txtEvSubject);
			this.grpEvent.Controls.Add (this.btnEvDelete);
			this.grpEvent.Controls.Add (this.btnEvEntry);
			this.grpEvent.Controls.Add (this.dtpEvent);
			this.grpEvent.Controls.Add (this.label24);
			this.grpEvent.Controls.Add (this.textBox6);
			this.grpEvent.Location = new Point (7, 33);
			this.grpEvent.Name = "grpEvent";
			this.grpEvent.Size = new Size (277, 69);
			this.grpEvent.TabIndex = 495;
			this.grpEvent.TabStop = false;
			this.grpEvent.Text = "マイ・イベントの登録";
			// 
			// btnEvSubject
			// 
			this.btnEvSubject.BackgroundImage = global::UniCale.Properties.Resources.down30;
			this.btnEvSubject.BackgroundImageLayout = ImageLayout.Center;
			this.btnEvSubject.FlatAppearance.BorderSize = 0;
			this.btnEvSubject.FlatStyle = FlatStyle.Flat;
			this.btnEvSubject.Location = new Point (166, 44);
			this.btnEvSubject.Margin = new Padding (0);
			this.btnEvSubject.Name = "btnEvSubject";
			this.btnEvSubject.Size = new Size (18, 17);
			this.btnEvSubject.TabIndex = 495;
			this.btnEvSubject.TabStop = false;
			this.btnEvSubject.UseVisualStyleBackColor = true;
			this.btnEvSubject.Click += new EventHandler (this.btnEvSubject_Click);
			// 
			// txtEvSubject
			// 
			this.txtEvSubject.BorderStyle = BorderStyle.None;
			this.txtEvSubject.ImeMode = ImeMode.Hiragana;
			this.txtEvSubject.Location = new Point (39, 47);
			this.txtEvSubject.Name = "txtEvSubject";
			this.txtEvSubject.Size = new Size (124, 12);
			this.txtEvSubject.TabIndex = 1;
			this.txtEvSubject.TextChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// btnEvDelete
			// 
			this.btnEvDelete.Location = new Point (233, 43);
			this.btnEvDelete.Name = "btnEvDelete";
			this.btnEvDelete.Size = new Size (37, 19);
			this.btnEvDelete.TabIndex = 475;
			this.btnEvDelete.TabStop = false;
			this.btnEvDelete.Text = "削除";
			this.tipCalendar.SetToolTip (this.btnEvDelete, "イベントを削除する");
			this.btnEvDelete.UseVisualStyleBackColor = true;
			this.btnEvDelete.Click += new EventHandler (this.btnEvDelete_Click);
			// 
			// btnEvEntry
			// 
			this.btnEvEntry.Location = new Point (195, 43);
			this.btnEvEntry.Name = "btnEvEntry";
			this.btnEvEntry.Size = new Size (37, 19);
			this.btnEvEntry.TabIndex = 474;
			this.btnEvEntry.TabStop = false;
			this.btnEvEntry.Text = "登録";
			this.tipCalendar.SetToolTip (this.btnEvEntry, "イベントを登録する");
			this.btnEvEntry.UseVisualStyleBackColor = true;
			this.btnEvEntry.Click += new EventHandler (this.btnEvEntry_Click);
			// 
			// dtpEvent
			// 
			this.dtpEvent.CalendarFont = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.dtpEvent.CustomFormat = "yyyy年M月d日(ddd)";
			this.dtpEvent.Font = new Font ("MS UI Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.dtpEvent.Format = DateTimePickerFormat.Custom;
			this.dtpEvent.Location = new Point (8, 16);
			// Same lower limit as the year spin boxes, so an event date cannot go before 1873.
			this.dtpEvent.MinDate = new DateTime (1873, 1, 1, 0, 0, 0, 0);
			this.dtpEvent.Name = "dtpEvent";
			this.dtpEvent.ShowUpDown = true;
			this.dtpEvent.Size = new Size (141, 21);
			this.dtpEvent.TabIndex = 0;
			this.dtpEvent.ValueChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ForeColor = Color.Olive;
			this.label24.Location = new Point (6, 48);
			this.label24.Name = "label24";
			this.label24.Size = new Size (29, 12);
			this.label24.TabIndex = 469;
			this.label24.Text = "名称";
			// 
			// textBox6
			// 
			this.textBox6.Location = new Point (35, 43);
			this.textBox6.Margin = new Padding (0);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new Size (150, 19);
			this.textBox6.TabIndex = 496;
			this.textBox6.TabStop = false;
			// 
			// btnEvClose
			// 
			this.btnEvClose.BackColor = Color.Transparent;
			this.btnEvClose.Image = ((Image) (resources.GetObject ("btnEvClose.Image")));
			this.btnEvClose.Location = new Point (268, 4);
			this.btnEvClose.Name = "btnEvClose";
			this.btnEvClose.Size = new Size (18, 18);
			this.btnEvClose.TabIndex = 480;
			this.btnEvClose.TabStop = false;
			// Holds the panel name. btnEvClose_Click itself does not read it.
			this.btnEvClose.Tag = "pnlEvent";
			this.tipCalendar.SetToolTip (this.btnEvClose, "戻る");
			this.btnEvClose.UseVisualStyleBackColor = false;
			this.btnEvClose.Click += new EventHandler (this.btnEvClose_Click);
			// 
			// label28
			// 
			this.label28.BorderStyle = BorderStyle.FixedSingle;
			this.label28.Location = new Point (1, 25);
			this.label28.Name = "label28";
			this.label28.Size = new Size (289, 1);
			this.label28.TabIndex = 449;
			this.label28.Text = "label2";
			// 
			// lblEvent
			// 
			this.lblEvent.BackColor = Color.OliveDrab;
			this.lblEvent.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblEvent.ForeColor = Color.White;
			this.lblEvent.Location = new Point (1, 1);
			this.lblEvent.Name = "lblEvent";
			this.lblEvent.Size = new Size (289, 23);
			this.lblEvent.TabIndex = 448;
			this.lblEvent.Text = "マイ・イベントの登録";
			this.lblEvent.TextAlign = ContentAlignment.MiddleCenter;
			this.lblEvent.MouseMove += new MouseEventHandler (this.lblHeader_MouseMove);
			this.lblEvent.MouseDown += new MouseEventHandler (this.lblHeader_MouseDown);
			// 
			// btnEntry
			// 
			this.btnEntry.Location = new Point (195, 43);
			this.btnEntry.Name = "btnEntry";
			this.btnEntry.Size = new Size (37, 19);
			this.btnEntry.TabIndex = 474;
			this.btnEntry.TabStop = false;
			this.btnEntry.Text = "登録";
			this.tipCalendar.SetToolTip (this.btnEntry, "記念日を登録する");
			this.btnEntry.UseVisualStyleBackColor = true;
			this.btnEntry.Click += new EventHandler (this.btnEntry_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point (233, 43);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size (37, 19);
			this.btnDelete.TabIndex = 475;
			this.btnDelete.TabStop = false;
			this.btnDelete.Text = "削除";
			this.tipCalendar.SetToolTip (this.btnDelete, "記念日を削除する");
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler (this.btnDelete_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Image = ((Image) (resources.GetObject ("btnClose.Image")));
			this.btnClose.Location = new Point (268, 4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size (18, 18);
			this.btnClose.TabIndex = 480;
			this.btnClose.TabStop = false;
			this.btnClose.Tag = "";
			this.tipCalendar.SetToolTip (this.btnClose, "戻る");
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new EventHandler (this.btnClose_Click);
			// 
			// tipMemory
			// 
			this.tipMemory.BackColor = Color.PapayaWhip;
			this.tipMemory.ForeColor = Color.Indigo;
			// Balloon style with an info icon. The title is set per cell on hover and the text by
			// SetCalendar.
			this.tipMemory.IsBalloon = true;
			this.tipMemory.ToolTipIcon = ToolTipIcon.Info;
			this.tipMemory.UseAnimation = false;
			this.tipMemory.UseFading = false;
			// 
			// pnlMemory
			// 
			this.pnlMemory.BorderStyle = BorderStyle.FixedSingle;
			this.pnlMemory.Controls.Add (this.groupBox1);
			this.pnlMemory.Controls.Add (this.grpMemory);
			this.pnlMemory.Controls.Add (this.btnClose);
			this.pnlMemory.Controls.Add (this.txtMemo);
			this.pnlMemory.Controls.Add (this.label2);
			this.pnlMemory.Controls.Add (this.lblEntry);
			// Same place and size as pnlEvent.
			this.pnlMemory.Location = new Point (192, 0);
			this.pnlMemory.Name = "pnlMemory";
			this.pnlMemory.Size = new Size (293, 185);
			this.pnlMemory.TabIndex = 395;
			this.pnlMemory.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add (this.lblDesign);
			this.groupBox1.Controls.Add (this.label7);
			this.groupBox1.Controls.Add (this.textBox2);
			this.groupBox1.Controls.Add (this.チェリー);
			this.groupBox1.Controls.Add (this.うさぎ);
			this.groupBox1.Controls.Add (this.ハート);
			this.groupBox1.Controls.Add (this.ピーチ);
			this.groupBox1.Controls.Add (this.クローバー);
			this.groupBox1.Controls.Add (this.花びら);
			this.groupBox1.Controls.Add (this.コーヒー);
			this.groupBox1.Controls.Add (this.ホーム);
			this.groupBox1.Location = new Point (205, 106);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size (79, 71);
			this.groupBox1.TabIndex = 496;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "絵柄";
			// 
			// lblDesign
			// 
			this.lblDesign.Image = ((Image) (resources.GetObject ("lblDesign.Image")));
			this.lblDesign.Location = new Point (50, 16);
			this.lblDesign.Name = "lblDesign";
			this.lblDesign.Size = new Size (16, 16);
			this.lblDesign.TabIndex = 499;
			// Default image key, so JoinMemory has a name to save before any pattern is clicked.
			this.lblDesign.Tag = "チェリー";
			this.lblDesign.Paint += new PaintEventHandler (this.lblDesign_Paint);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = Color.Olive;
			this.label7.Location = new Point (11, 18);
			this.label7.Name = "label7";
			this.label7.Size = new Size (29, 12);
			this.label7.TabIndex = 497;
			this.label7.Text = "絵柄";
			// 
			// textBox2
			// 
			this.textBox2.Font = new Font ("MS UI Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.textBox2.Location = new Point (6, 13);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size (67, 21);
			this.textBox2.TabIndex = 498;
			this.textBox2.TabStop = false;
			// 
			// チェリー
			// 
			this.チェリー.Image = ((Image) (resources.GetObject ("チェリー.Image")));
			this.チェリー.Location = new Point (58, 36);
			this.チェリー.Name = "チェリー";
			this.チェリー.Size = new Size (16, 16);
			this.チェリー.TabIndex = 487;
			this.チェリー.Tag = "";
			// All eight pattern labels use this handler, and each label's Name is the key that is
			// saved.
			this.チェリー.Click += new EventHandler (this.チェリー_Click);
			// 
			// うさぎ
			// 
			this.うさぎ.Image = global::UniCale.Properties.Resources.うさぎ;
			this.うさぎ.Location = new Point (40, 36);
			this.うさぎ.Name = "うさぎ";
			this.うさぎ.Size = new Size (16, 16);
			this.うさぎ.TabIndex = 493;
			this.うさぎ.Tag = "";
			this.うさぎ.Click += new EventHandler (this.チェリー_Click);
			// 
			// ハート
			// 
			this.ハート.Image = global::UniCale.Properties.Resources.ハート;
			this.ハート.Location = new Point (40, 53);
			this.ハート.Name = "ハート";
			this.ハート.Size = new Size (16, 16);
			this.ハート.TabIndex = 491;
			this.ハート.Tag = "";
			this.ハート.Click += new EventHandler (this.チェリー_Click);
			// 
			// ピーチ
			// 
			this.ピーチ.Image = global::UniCale.Properties.Resources.ピーチ;
			this.ピーチ.Location = new Point (4, 36);
			this.ピーチ.Name = "ピーチ";
			this.ピーチ.Size = new Size (16, 16);
			this.ピーチ.TabIndex = 488;
			this.ピーチ.Tag = "";
			this.ピーチ.Click += new EventHandler (this.チェリー_Click);
			// 
			// クローバー
			// 
			this.クローバー.Image = global::UniCale.Properties.Resources.クローバー;
			this.クローバー.Location = new Point (58, 53);
			this.クローバー.Name = "クローバー";
			this.クローバー.Size = new Size (16, 16);
			this.クローバー.TabIndex = 494;
			this.クローバー.Tag = "";
			this.クローバー.Click += new EventHandler (this.チェリー_Click);
			// 
			// 花びら
			// 
			this.花びら.Image = global::UniCale.Properties.Resources.花びら;
			this.花びら.Location = new Point (22, 36);
			this.花びら.Name = "花びら";
			this.花びら.Size = new Size (16, 16);
			this.花びら.TabIndex = 489;
			this.花びら.Tag = "";
			this.花びら.Click += new EventHandler (this.チェリー_Click);
			// 
			// コーヒー
			// 
			this.コーヒー.Image = global::UniCale.Properties.Resources.コーヒー;
			this.コーヒー.Location = new Point (22, 53);
			this.コーヒー.Name = "コーヒー";
			this.コーヒー.Size = new Size (16, 16);
			this.コーヒー.TabIndex = 492;
			this.コーヒー.Tag = "";
			this.コーヒー.Click += new EventHandler (this.チェリー_Click);
			// 
			// ホーム
			// 
			this.ホーム.Image = global::UniCale.Properties.Resources.ホーム;
			this.ホーム.Location = new Point (4, 53);
			this.ホーム.Name = "ホーム";
			this.ホーム.Size = new Size (16, 16);
			this.ホーム.TabIndex = 490;
			this.ホーム.Tag = "";
			this.ホーム.Click += new EventHandler (this.チェリー_Click);
			// 
			// grpMemory
			// 
			this.grpMemory.Controls.Add (this.btnSubject);
			this.grpMemory.Controls.Add (this.txtSubject);
			this.grpMemory.Controls.Add (this.label3);
			this.grpMemory.Controls.Add (this.txtFirstYear);
			this.grpMemory.Controls.Add (this.label10);
			this.grpMemory.Controls.Add (this.updFirstYear);
			this.grpMemory.Controls.Add (this.btnDelete);
			this.grpMemory.Controls.Add (this.btnEntry);
			this.grpMemory.Controls.Add (this.label4);
			this.grpMemory.Controls.Add (this.txtLastYear);
			this.grpMemory.Controls.Add (this.dtpMemory);
			this.grpMemory.Controls.Add (this.label6);
			this.grpMemory.Controls.Add (this.updLastYear);
			this.grpMemory.Controls.Add (this.label5);
			this.grpMemory.Controls.Add (this.txtSubFrame);
			this.grpMemory.Location = new Point (7, 35);
			this.grpMemory.Name = "grpMemory";
			this.grpMemory.Size = new Size (277, 69);
			this.grpMemory.TabIndex = 495;
			this.grpMemory.TabStop = false;
			this.grpMemory.Text = "記念日と対象期間";
			// 
			// btnSubject
			// 
			this.btnSubject.BackgroundImage = global::UniCale.Properties.Resources.down30;
			this.btnSubject.BackgroundImageLayout = ImageLayout.Center;
			this.btnSubject.FlatAppearance.BorderSize = 0;
			this.btnSubject.FlatStyle = FlatStyle.Flat;
			this.btnSubject.Location = new Point (166, 44);
			this.btnSubject.Margin = new Padding (0);
			this.btnSubject.Name = "btnSubject";
			this.btnSubject.Size = new Size (18, 17);
			this.btnSubject.TabIndex = 495;
			this.btnSubject.TabStop = false;
			this.btnSubject.UseVisualStyleBackColor = true;
			this.btnSubject.Click += new EventHandler (this.btnSubject_Click);
			// 
			// txtSubject
			// 
			this.txtSubject.BorderStyle = BorderStyle.None;
			this.txtSubject.ImeMode = ImeMode.Hiragana;
			this.txtSubject.Location = new Point (39, 47);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new Size (124, 12);
			this.txtSubject.TabIndex = 3;
			this.txtSubject.TextChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = Color.Olive;
			this.label3.Location = new Point (95, 21);
			this.label3.Name = "label3";
			this.label3.Size = new Size (29, 12);
			this.label3.TabIndex = 493;
			this.label3.Text = "期間";
			// 
			// txtFirstYear
			// 
			this.txtFirstYear.BorderStyle = BorderStyle.None;
			this.txtFirstYear.Location = new Point (130, 21);
			// Four digits are enough for years in the spin box range. txtFirstYear_Leave still
			// checks the value.
			this.txtFirstYear.MaxLength = 4;
			this.txtFirstYear.Name = "txtFirstYear";
			this.txtFirstYear.Size = new Size (24, 12);
			this.txtFirstYear.TabIndex = 1;
			// The two Tags name each other, so the spin box and the text box can find their
			// partner through collection.
			this.txtFirstYear.Tag = "updFirstYear";
			this.txtFirstYear.Leave += new EventHandler (this.txtFirstYear_Leave);
			this.txtFirstYear.KeyPress += new KeyPressEventHandler (this.txtFirstYear_KeyPress);
			// 
			// label10
			// 
			this.label10.Location = new Point (153, 21);
			this.label10.Name = "label10";
			this.label10.Size = new Size (13, 11);
			this.label10.TabIndex = 491;
			this.label10.Text = "年";
			// 
			// updFirstYear
			// 
			this.updFirstYear.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.updFirstYear.ForeColor = SystemColors.Window;
			this.updFirstYear.Location = new Point (127, 17);
			// 1873 to 2150 is the allowed year range. txtFirstYear_Leave checks against these
			// limits, and DisplayMemory assigns stored years into them.
			this.updFirstYear.Maximum = new decimal (new int[] {2150, 0, 0, 0});
			this.updFirstYear.Minimum = new decimal (new int[] {1873, 0, 0, 0});
			this.updFirstYear.Name = "updFirstYear";
			this.updFirstYear.Size = new Size (58, 19);
			this.updFirstYear.TabIndex = 492;
			this.updFirstYear.TabStop = false;
			this.updFirstYear.Tag = "txtFirstYear";
			// Replaced with the current year in Calendar_Load.
			this.updFirstYear.Value = new decimal (new int[] {1873, 0, 0, 0});
			this.updFirstYear.ValueChanged += new EventHandler (this.updFirstYear_ValueChanged);
			this.updFirstYear.Enter += new EventHandler (this.updFirstYear_Enter);
			// 
			// label4
			// 
			this.label4.Location = new Point (238, 21);
			this.label4.Name = "label4";
			this.label4.Size = new Size (13, 11);
			this.label4.TabIndex = 461;
			this.label4.Text = "年";
			// 
			// txtLastYear
			// 
			this.txtLastYear.BorderStyle = BorderStyle.None;
			this.txtLastYear.Location = new Point (214, 21);
			this.txtLastYear.MaxLength = 4;
			this.txtLastYear.Name = "txtLastYear";
			this.txtLastYear.Size = new Size (24, 12);
			this.txtLastYear.TabIndex = 2;
			this.txtLastYear.Tag = "updLastYear";
			this.txtLastYear.Leave += new EventHandler (this.txtFirstYear_Leave);
			this.txtLastYear.KeyPress += new KeyPressEventHandler (this.txtFirstYear_KeyPress);
			// 
			// dtpMemory
			// 
			this.dtpMemory.CalendarFont = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			// Only month and day are shown, which matches what JoinMemory saves.
			this.dtpMemory.CustomFormat = "M月d日";
			this.dtpMemory.Font = new Font ("MS UI Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.dtpMemory.Format = DateTimePickerFormat.Custom;
			this.dtpMemory.Location = new Point (8, 16);
			this.dtpMemory.MinDate = new DateTime (1873, 1, 1, 0, 0, 0, 0);
			this.dtpMemory.Name = "dtpMemory";
			this.dtpMemory.ShowUpDown = true;
			this.dtpMemory.Size = new Size (78, 21);
			this.dtpMemory.TabIndex = 0;
			this.dtpMemory.ValueChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = Color.Olive;
			this.label6.Location = new Point (6, 48);
			this.label6.Name = "label6";
			this.label6.Size = new Size (29, 12);
			this.label6.TabIndex = 469;
			this.label6.Text = "名称";
			// 
			// updLastYear
			// 
			this.updLastYear.Font = new Font ("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.updLastYear.ForeColor = SystemColors.Window;
			this.updLastYear.Location = new Point (211, 17);
			this.updLastYear.Maximum = new decimal (new int[] {2150, 0, 0, 0});
			this.updLastYear.Minimum = new decimal (new int[] {1873, 0, 0, 0});
			this.updLastYear.Name = "updLastYear";
			this.updLastYear.Size = new Size (58, 19);
			this.updLastYear.TabIndex = 462;
			this.updLastYear.TabStop = false;
			this.updLastYear.Tag = "txtLastYear";
			this.updLastYear.Value = new decimal (new int[] {1873, 0, 0, 0});
			this.updLastYear.ValueChanged += new EventHandler (this.updFirstYear_ValueChanged);
			this.updLastYear.Enter += new EventHandler (this.updFirstYear_Enter);
			// 
			// label5
			// 
			this.label5.Font = new Font ("MS UI Gothic", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.label5.Location = new Point (189, 24);
			this.label5.Name = "label5";
			this.label5.Size = new Size (22, 11);
			this.label5.TabIndex = 468;
			this.label5.Text = "から";
			// 
			// txtSubFrame
			// 
			this.txtSubFrame.Location = new Point (35, 43);
			this.txtSubFrame.Margin = new Padding (0);
			this.txtSubFrame.Name = "txtSubFrame";
			this.txtSubFrame.Size = new Size (150, 19);
			this.txtSubFrame.TabIndex = 496;
			this.txtSubFrame.TabStop = false;
			// 
			// txtMemo
			// 
			this.txtMemo.ImeMode = ImeMode.Hiragana;
			this.txtMemo.Location = new Point (7, 110);
			this.txtMemo.Multiline = true;
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.ScrollBars = ScrollBars.Vertical;
			this.txtMemo.Size = new Size (191, 66);
			this.txtMemo.TabIndex = 4;
			this.txtMemo.TextChanged += new EventHandler (this.dtpMemory_ValueChanged);
			// 
			// label2
			// 
			this.label2.BorderStyle = BorderStyle.FixedSingle;
			this.label2.Location = new Point (1, 25);
			this.label2.Name = "label2";
			this.label2.Size = new Size (289, 1);
			this.label2.TabIndex = 449;
			this.label2.Text = "label2";
			// 
			// lblEntry
			// 
			this.lblEntry.BackColor = Color.OliveDrab;
			this.lblEntry.Font = new Font ("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.lblEntry.ForeColor = Color.White;
			this.lblEntry.Location = new Point (1, 1);
			this.lblEntry.Name = "lblEntry";
			this.lblEntry.Size = new Size (289, 23);
			this.lblEntry.TabIndex = 448;
			this.lblEntry.Text = "記念日の登録";
			this.lblEntry.TextAlign = ContentAlignment.MiddleCenter;
			this.lblEntry.MouseMove += new MouseEventHandler (this.lblHeader_MouseMove);
			this.lblEntry.MouseDown += new MouseEventHandler (this.lblHeader_MouseDown);
			// 
			// lblCalendar
			// 
			this.lblCalendar.BackColor = Color.DarkSlateGray;
			this.lblCalendar.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar.Location = new Point (2, 2);
			this.lblCalendar.Name = "lblCalendar";
			// Dark frame behind the panels. SetSubForm keeps its width 2 pixels less than the
			// form.
			this.lblCalendar.Size = new Size (487, 186);
			this.lblCalendar.TabIndex = 396;
			// 
			// timRepeatButton
			// 
			this.timRepeatButton.Interval = 120;
			this.timRepeatButton.Tick += new EventHandler (this.timRepeatButton_Tick);
			// 
			// Calendar
			// 
			this.AutoScaleDimensions = new SizeF (6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			// Full width with a side panel open. Calendar_Load shrinks the form to WIDTH.
			this.ClientSize = new Size (489, 188);
			this.ContextMenuStrip = this.ctmCalendar;
			this.Controls.Add (this.pnlEvent);
			this.Controls.Add (this.pnlMemory);
			this.Controls.Add (this.pnlCalBody);
			this.Controls.Add (this.lblCalendar);
			// No system title bar. The header, footer and panel title labels provide dragging, and
			// btnExit or ctmClose closes the form.
			this.FormBorderStyle = FormBorderStyle.None;
			// Lets Calendar_KeyDown see the arrow keys before the focused control.
			this.KeyPreview = true;
			this.Name = "Calendar";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Calendar";
			// Calendar_Load creates the day cells and loads the lists. Nothing that touches
			// lblCalDay may run before it.
			this.Load += new EventHandler (this.Calendar_Load);
			this.KeyDown += new KeyEventHandler (this.Calendar_KeyDown);
			this.pnlCalBody.ResumeLayout (false);
			this.pnlCalBody.PerformLayout ();
			this.ctmCalendar.ResumeLayout (false);
			this.pnlEvent.ResumeLayout (false);
			this.pnlEvent.PerformLayout ();
			this.grpEvent.ResumeLayout (false);
			this.grpEvent.PerformLayout ();
			this.pnlMemory.ResumeLayout (false);
			this.pnlMemory.PerformLayout ();
			this.groupBox1.ResumeLayout (false);
			this.groupBox1.PerformLayout ();
			this.grpMemory.ResumeLayout (false);
			this.grpMemory.PerformLayout ();
			((ISupportInitialize) (this.updFirstYear)).EndInit ();
			((ISupportInitialize) (this.updLastYear)).EndInit ();
			// Layout resumes without an immediate pass. The real layout happens when the form is
			// shown after Calendar_Load resizes it.
			this.ResumeLayout (false);
		}

		// コントロール
		private IContainer components;
		private Panel pnlCalBody;
		private Label lblFooter;
		internal Button btnNextMonth;
		internal Button btnNextYear;
		internal Button btnPrevMonth;
		internal Button btnPrevYear;
		private Label lblHeader;
		private Button btnExit;
		internal Button btnPrevEra;
		internal Button btnNextEra;
		private Label lblWareki;
		/// <summary>
		/// Focus holder for keyboard navigation. Handlers call Focus on it after most actions.
		/// </summary>
		private TextBox txtDummy;
		private Label label1;
		private ToolTip tipCalendar;
		private ContextMenuStrip ctmCalendar;
		private ToolStripMenuItem ctmMyEvent;
		private ToolStripMenuItem ctmMemory;
		private ToolStripMenuItem ctmFromToday;
		private ToolStripMenuItem ctmClose;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripComboBox ctmPeriod;
		private Button btnContextMenu;
		private ToolTip tipMemory;
		private Panel pnlMemory;
		private Label label2;
		private Label lblEntry;
		private DateTimePicker dtpMemory;
		private NumericUpDown updLastYear;
		private Label label4;
		private TextBox txtLastYear;
		private TextBox txtMemo;
		private Label label6;
		private Label label5;
		private Button btnDelete;
		private Button btnEntry;
		private Button btnClose;
		private Label lblCalendar;
		private ToolStripMenuItem ctmDateSlip;
		private Label うさぎ;
		private Label チェリー;
		private Label ピーチ;
		private Label 花びら;
		private Label コーヒー;
		private Label ハート;
		private Label ホーム;
		private Label クローバー;
		private TextBox txtFirstYear;
		private Label label10;
		private NumericUpDown updFirstYear;
		private GroupBox grpMemory;
		private Label label3;
		private GroupBox groupBox1;
		private Label label7;
		private TextBox textBox2;
		private Label lblDesign;
		private TextBox txtSubject;
		private Button btnSubject;
		private TextBox txtSubFrame;
		private System.Windows.Forms.Timer timRepeatButton;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem ctmEvent;
		private Panel pnlEvent;
		private GroupBox grpEvent;
		private Button btnEvSubject;
		private TextBox txtEvSubject;
		private Button btnEvDelete;
		private Button btnEvEntry;
		private DateTimePicker dtpEvent;
		private Label label24;
		private TextBox textBox6;
		private Button btnEvClose;
		private TextBox txtEvMemo;
		private Label label28;
		private Label lblEvent;
		private ToolStripMenuItem ctmAfterDay;
		private ToolStripMenuItem ctmSearch;
		/// <summary>
		/// Style templates for the grid, also read by SetCalendar to reset cells and by MoveCursor
		/// to restore a cell's border.
		/// </summary>
		internal Label lblWeekday;
		internal Label lblHoliday;
		internal Label lblSaturday;
		internal Label lblSunday;
	}
}
