namespace MyLibrary
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// 汎用関数クラスです。
	/// </summary>
	public static class Common
	{
		/// <summary>
		/// 年、月、日を増減させます。
		/// </summary>
		/// <param name="date">日付</param>
		/// <param name="year">年</param>
		/// <param name="month">月</param>
		/// <param name="day">日</param>
		/// <returns>true.成功　false.失敗</returns>
		public static bool AddDate(ref DateTime date, int year, int month, int day)
		{
			// The three adds run in year, month, day order; AddYears/AddMonths clamp to the
			// month's last day, so Jan 31 + 1 month gives Feb 28/29 before the days are added.
			DateTime wk;
			bool ret = false;

			// Any out-of-range result throws; it is swallowed and date is left unchanged, so
			// callers must check the return value.
			try {
				wk = date.AddYears(year);
				wk = wk.AddMonths(month);
				wk = wk.AddDays(day);

				date = wk;
				ret = true;
			} catch {
			}
			return ret;
		}

		/// <summary>
		/// 指定された位置を画面内に収まるよう座標を修正します。
		/// </summary>
		/// <param name="left">表示Ｘ座標</param>
		/// <param name="top">表示Ｙ座標</param>
		/// <param name="target">表示対象コントロール</param>
		/// <returns>調整座標</returns>
		public static Point AdjustPosition(int left, int top, Control target)
		{
			int screenHeight;
			int screenWidth;
			Rectangle screenSize = Screen.PrimaryScreen.Bounds;	// 画面領域

			screenHeight = screenSize.Height;
			screenWidth = screenSize.Width;

			// X座標が画面幅に収まるよう位置を変更
			if (Common.Range(left, 0, screenWidth) == false)
			{
				// Past the right edge snaps the control flush right; negative snaps to zero. Width
				// comes from the primary screen only.
				left = (left < 0) ? 0 : screenWidth - target.Width;
			}
			// Catches the case where left is in range but the control would still spill over, e.g.
			// width 1920, left 1800, control 300 gives left 1620.
			if ((left + target.Width) > screenWidth)
			{
				left = screenWidth - target.Width;
			}

			// Y座標が画面高に収まるよう位置を変更
			if (Common.Range(top, 0, screenHeight) == false)
			{
				// Same clamping as X, against the primary screen height.
				top = (top < 0) ? 0 : screenHeight - target.Height;
			}
			if ((top + target.Height) > screenHeight)
			{
				top = screenHeight - target.Height;
			}

			return new Point(left, top);
		}

		/// <summary>
		/// 指定したフォント情報でのテキスト表示幅を求めます。
		/// </summary>
		/// <param name="text">計測する文字列</param>
		/// <param name="font">対象指定するフォント情報</param>
		/// <returns>サイズ</returns>
		public static Size AdjustSize(string text, Font font)
		{
			return TextRenderer.MeasureText(text, font);
		}

		/// <summary>
		/// コントロール表示幅を超える文字列を末尾"..."として表示します。
		/// </summary>
		/// <param name="target">対象コントロール</param>
		/// <param name="text">表示文字列</param>
		/// <returns>表示文字列</returns>
		public static string AdjustString(Control target, string text)
		{
			// Fixed ellipsis appended after trimming; its width is measured once and reserved.
			string SIGN = "...";

			// 対象がからの場合、TEXTプロパティを使用
			if (text == "")
			{
				text = target.Text;
			}

			// 対象文字列サイズを取得
			int textWidth = AdjustSize(text, target.Font).Width;
			// Compared against the client width, not the outer width.
			int baseWidth = (target.ClientSize.Width);
			if (target is GroupBox)
			{
				// GroupBox loses roughly two font-size units of width for its frame, e.g. a 9pt
				// font removes 18 pixels.
				baseWidth -= (int)target.Font.Size * 2;
			}

			// 収まる場合 textを返す
			if (textWidth < baseWidth)
			{
				return text;
			}

			// 特殊文字列をセット
			int signWidth = AdjustSize(SIGN, target.Font).Width;

			// サイズに収まらない場合、文字列を短くする
			do
			{
				// 一文字削除
				text = text.Substring(0, text.Length - 1);

				// 再計測
				textWidth = AdjustSize(text, target.Font).Width;
			}
			// A control narrower than the sign leaves the sign alone.
			while (text.Length > 0 && (textWidth + signWidth) > baseWidth);

			text += SIGN;

			return text;
		}

		/// <summary>
		/// パラメタ配列を強制的に int[] にします。
		/// </summary>
		/// <param name="param">パラメタ</param>
		/// <returns>int[] 配列</returns>
		public static int[] ArrayBuilder(params int[] param)
		{
			List<int> paramArray = new List<int>();

			// List=>配列へ変換
			paramArray.AddRange(param);
			return paramArray.ToArray();
		}

		/// <summary>
		/// パラメタ配列を強制的に string[] にします。
		/// </summary>
		/// <param name="param">パラメタ</param>
		/// <returns>string[] 配列</returns>
		public static string[] ArrayBuilder(params string[] param)
		{
			List<string> paramArray = new List<string>();

			// List=>配列へ変換
			paramArray.AddRange(param);
			return paramArray.ToArray();
		}

		/// <summary>
		/// 全ての項目を含む string[] 配列を生成します。
		/// </summary>
		/// <param name="array">文字列配列</param>
		/// <param name="param">追加する文字列の配列</param>
		/// <returns>string[]配列</returns>
		public static string[] ArrayBuilder(string[] array, params string[] param)
		{
			List<string> paramArray = new List<string>();

			// 配列=>Listへ変換
			paramArray = array.ToList<string>();

			// 配列要素を追加
			paramArray.AddRange(param);
			return paramArray.ToArray();
		}

		/// <summary>
		/// param内の配列を展開して格納します。
		/// </summary>
		/// <param name="array">展開対象配列</param>
		/// <returns>展開された配列</returns>
		public static object[] ArrayResolution(object[] array)
		{
			List<object> newArray = new List<object>();
	
			// 指定配列をループ
			for (int index = 0; index < array.Length; index++)
			{
				// Only one level is flattened; arrays nested inside arrays stay as single
				// elements. Null elements are kept as null.
				if (array[index] != null && array[index].GetType().IsArray)
				{
					// 配列の場合、要素を一つづつ取り出す
					foreach (object mem in (Array)array[index])
					{
						newArray.Add(mem);
					}
				}
				else
				{
					newArray.Add(array[index]);
				}
			}

			return newArray.ToArray();
		}

		/// <summary>
		/// 数字を含む文字かを判断します。
		/// </summary>
		/// <param name="figure">判断文字</param>
		/// <param name="param">インポート用の追加文字</param>
		/// <returns>文字数字だった場合はその文字、それ以外は'\0'</returns>
		public static char CheckNumeric(char figure, params char[] param)
		{
			// 数字とBS 指定された文字ならきた値を返す
			if (char.IsDigit(figure) || figure == 8 ||
			    Array.IndexOf(param, figure) != -1)
			{
				return figure;
			}
			else
			{
				// Returning '\0' lets a KeyPress handler assign it to KeyChar to discard the key.
				return '\0';
			}
		}

		/// <summary>
		/// 指定コントロール配下のコントロールを名前=>Controlとして
		/// Hashtableで返却します。
		/// </summary>
		/// <param name="container">収集対象となるコントロール</param>
		/// <returns>収集したコントロールの一覧</returns>
		public static Hashtable Collector(Control container)
		{
			Hashtable hash = new Hashtable();

			_Collector(container, hash);

			return hash;
		}

		/// <summary>
		/// コントロール専用の値収集メソッド
		/// </summary>
		/// <param name="container">収集したいコントロール</param>
		/// <param name="hash">コントロールを蓄積するHashtable</param>
		private static void _Collector(Control container, Hashtable hash)
		{
			// 再帰的な処理
			foreach (Control cont in container.Controls)
			{
				// Children are registered before the parent's entry is set, and a later control
				// with the same Name overwrites an earlier one; unnamed controls share the empty
				// key.
				_Collector(cont, hash);

				// ハッシュテーブルに値を登録
				hash[cont.Name] = cont;
			}
		}

		/// <summary>
		/// 引数を「,」でつないだ文字列を出力する。
		/// 配列も展開して出力する。
		/// 対象型 string、int、bool
		/// </summary>
		/// <param name="delim">区切り文字（未使用）</param>
		/// <param name="value">文字連結する文字</param>
		/// <returns>結合文字</returns>
		public static string Combine(string delim, params object[] value)
		{
			StringBuilder buf = new StringBuilder();
			// p is not reset per element, so a value that is not string, int or bool repeats the
			// previous element's text, or an empty entry if it is first.
			string p = null;

			// 引数配下の配列を展開
			value = ArrayResolution(value);

			// 渡された文字分ループ
			for (int index = 0; index < value.Length; index++)
			{
				// 値をstring格納に
				if (value[index] is string)
				{
					p = (string)value[index];
				}
				else if (value[index] is int)
				{
					p = value[index].ToString();
				}
				else if (value[index] is bool)
				{
					// bool is written as "1" or "0", not "True"/"False".
					p = ((bool)value[index]) ? "1" : "0";
				}

				buf = buf.Append(p + ",");
			}

			// 引数分の「,」が検出された場合、最後の「,」を刈り取る
			if (value.Length > 0 && Common.CountString(",", buf.ToString()) >= value.Length)
			{
				buf = buf.Remove(buf.Length - 1, 1);
			}

			return buf.ToString();
		}

		/// <summary>
		/// string配列をint配列に変換します。
		/// </summary>
		/// <param name="value">格納元の配列</param>
		/// <returns>int形配列</returns>
		public static int[] ConvArray(params string[] value)
		{
			int[] retResult = new int[value.Length];

			for (int index = 0; index < value.Length; ++index)
			{
				// Unparseable or null entries become 0; no failure is reported.
				int.TryParse(value[index], out retResult[index]);
			}

			return retResult;
		}

		/// <summary>
		/// int配列をstring配列に変換します。
		/// </summary>
		/// <param name="value">格納元の配列</param>
		/// <returns>string形配列</returns>
		public static string[] ConvArray(params int[] value)
		{
			List<string> retResult = new List<string>();

			for (int index = 0; index < value.Length; ++index)
			{
				retResult.Add(value[index].ToString());
			}

			return retResult.ToArray();
		}

		/// <summary>
		/// テキスト内に含まれる指定文字数を数える。
		/// </summary>
		/// <param name="find">検索文字列</param>
		/// <param name="field">検索対象</param>
		/// <returns>見つかった文字数</returns>
		public static int CountString(string find, string field)
		{
			int pos = 0;
			int cnt = 0;
			while (pos != -1)
			{
				// Search resumes after the match, so matches do not overlap: "aa" in "aaaa" counts
				// 2. An empty find never advances past the end reliably.
				pos = field.IndexOf(find, pos);
				if (pos != -1)
				{
					pos += find.Length;
					cnt++;
				}
			}

			return cnt;
		}

		/// <summary>
		/// 分(1～)を指定した場合に指定した「秒」になるタイミングをミリ秒で返却する。
		/// </summary>
		/// <param name="intTime">対象となる分（int型）</param>
		/// <param name="intAdjust">設定する秒数（int型）</param>
		/// <returns>待ち時間（ミリ秒）</returns>
		public static int GetIntervalTime(int intTime, int intAdjust)
		{
			DateTime dateNow = DateTime.Now;
			DateTime dateAdd = dateNow.AddMinutes(intTime);

			// Aligns the target to the given second within the minute, e.g. now 10:00:40, intTime
			// 1, intAdjust 0 gives 10:01:00 and 20000 ms.
			intAdjust = intAdjust - dateAdd.Second;

			dateAdd = dateAdd.AddSeconds(intAdjust);

			TimeSpan span = dateAdd.Subtract(dateNow);
			// Milliseconds of the current time are kept in both ends, so they cancel in the
			// result.
			return (int)span.TotalMilliseconds;
		}

		/// <summary>
		/// 与えられた値が指定された範囲内にあるか判断します。
		/// </summary>
		/// <param name="value">対象値</param>
		/// <param name="min">最小値</param>
		/// <param name="max">最大値</param>
		/// <returns>判断結果</returns>
		public static bool Range(object value, int min, int max)
		{
			int wk;
			// value is parsed through ToString; non-integers return false, and a null value
			// throws. Both bounds are inclusive.
			bool parse = int.TryParse(value.ToString(), out wk);
			if (parse == true)
			{
				parse = (wk >= min && wk <= max);
			}
			return parse;
		}

		/// <summary>
		/// 指定した連番を作成します。
		/// </summary>
		/// <param name="count">取り出す連番のカウント数</param>
		/// <param name="initial">初期値</param>
		/// <returns>作成された連番リスト</returns>
		public static int[] SeqArray(int count, int initial)
		{
			List<int> seqTemp = new List<int>();

			for (int index = 0; index < count; index++)
			{
				seqTemp.Add(initial + index);
			}

			return seqTemp.ToArray();
		}

		/// <summary>
		/// 与えられた年月から DateTime 型への変換を試みる。
		/// </summary>
		/// <param name="date">変換結果のDateTime</param>
		/// <param name="year">与える年</param>
		/// <param name="month">与える月</param>
		/// <param name="day">与える日</param>
		/// <returns>変換結果（-1.失敗　0.成功）</returns>
		public static int SetDate(ref DateTime date, int year, int month, int day)
		{
			const int SUCCESS = 0;
			const int FAIL = -1;

			int result = FAIL;

			// date is always assigned, so on failure it holds today.
			date = DateTime.Today;

			try
			{
				// Day 0 means the last day of the month, e.g. 2024, 2, 0 gives Feb 29.
				if (day == 0)
				{
					day = DateTime.DaysInMonth(year, month);
				}

				date = new DateTime(year, month, day);

				result = SUCCESS;
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// 与えられた文字列をからのDateTime型への変換を試みる。
		/// </summary>
		/// <param name="date">変換結果</param>
		/// <param name="setDate">DateTimeに変換する文字列</param>
		/// <returns>結果（false.変換不可　true.変換済）</returns>
		public static bool SetDate(ref DateTime date, string setDate)
		{
			bool result = false;

			// Splitting on '年' '月' '日' with a trailing '日' yields an empty fourth part, which the
			// loop never reads since it takes only the first three.
			char[] delim = { '/', '年', '月', '日', '-' , ' '};

			int[] dateInt = new int[3];

			date = DateTime.Today;

			try
			{
				string[] dateString = setDate.Split(delim);

				for (int index = 0; index < 3; ++index)
				{
					dateInt[index] = Convert.ToInt32(dateString[index]);
				}

				// 日の情報なければ末日に
				if (dateInt[2] == 0)
				{
					// A zero day again means month end, e.g. "2023/4/0" gives April 30.
					dateInt[2] = DateTime.DaysInMonth(dateInt[0], dateInt[1]);
				}

				date = new DateTime(dateInt[0], dateInt[1], dateInt[2]);

				result = true;
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// 引数不足の項目に、ダミーに指定されたオブジェクトを追加します。
		/// </summary>
		/// <param name="dummy">ダミー用オブジェクト</param>
		/// <param name="real">ない場合 dummy と置き換える引数オブジェクト</param>
		/// <returns>オブジェクト配列</returns>
		public static object[] SetDefaultParam(object[] dummy, params object[] real)
		{
			// 引数を展開
			object[] p = ArrayResolution(real);

			// The result always has dummy's length; extra real values are dropped.
			object[] newParam = new object[dummy.Length];

			// dummy 数をループ
			for (int index = 0; index < dummy.Length; index++)
			{
				// realに存在する場合、dummy の値を置き換える
				newParam[index] = dummy[index];
				if (index < p.Length)
				{
					// realにnullを設定した場合は、dummyを設定する
					if (p[index] != null)
					{
						newParam[index] = p[index];
					}
				}
			}

			// 出来た引数を返却
			return newParam;
		}

		/// <summary>
		/// LinkLabelに表示用のタイトルと、開く対象となるファイル名をセットします。
		/// </summary>
		/// <param name="link">タイトルと、開く対象となるファイル名をセットするLinkLabel</param>
		/// <param name="text">表示用タイトル</param>
		/// <param name="path">開く対象となるファイル名</param>
		public static void SetLinkData(LinkLabel link, string text, string path)
		{
			link.Links.Clear();
			link.Text = text;
			// The link spans the whole text and carries path as its LinkData.
			link.Links.Add(0, text.Length, path);
		}

		/// <summary>
		/// 指定した年月の第aa週 b曜日を指定する。
		/// 引数 date には、年と月が同じ場合、求めた日付を返却する。
		/// </summary>
		/// <param name="date">日付情報（ref）＊</param>
		/// <param name="numWeek">週の位置 1～</param>
		/// <param name="dayWeek">曜日  日:0 月:1 火:2 水:3 木:4 金:5 土:6</param>
		/// <returns>指定週の指定曜日の日（該当月外の場合は-1）</returns>
		public static int WeekOfMonth(ref DateTime date, int numWeek, int dayWeek)
		{
			DateTime wk = date;
			int result = -1;

			SetDate(ref wk, date.Year, date.Month, 1);

			// 該当月第1週目の最初の指定曜日
			int add = dayWeek - (int)wk.DayOfWeek;
			if (add < 0)
			{
				add = add + 7;
			}

			// Example: 1st is a Wednesday (3), Monday wanted, week 2: add = -2+7 = 5, plus 7 gives
			// the 13th.
			wk = wk.AddDays(add + ((numWeek - 1) * 7));

			// 検索元と同じ年月が返却された場合
			if (date.Year == wk.Year && date.Month == wk.Month)
			{
				date = wk;
				result = wk.Day;
			}

			return result;
		}

		/// <summary>
		/// 指定した日付は何週目か判断します。
		/// </summary>
		/// <param name="date">対象年月日</param>
		/// <returns>第？週</returns>
		public static int WeekOfMonth(DateTime date)
		{
			// Counts plain 7-day blocks from the 1st, not calendar weeks: days 1 to 7 are week 1,
			// day 8 is week 2.
			int week = date.Day / 7;

			if (date.Day % 7 != 0)
			{
				week++;
			}

			return week;
		}
	}
}
