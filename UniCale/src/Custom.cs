/*
 * Holds the program's settings model and era-name lookup as static state shared by the forms. Each
 * setting is a three-string array of ini section, key and default value: GetIniFile and PutIniFile
 * pass it to the shared IniFile, and Extract overlays it with caller and stored values.
 * SetEraTable loads a comma-separated era file into the static EraTable, after which GetEraTable
 * and GetPeriod query it, both leaving out the period that GetEraPeriod picks. Helper methods
 * convert between "1"/"0" flags and booleans, place a form from its saved Position entry, and
 * scale a NumericUpDown step by modifier keys.
 */
using MyLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UniCale
{
    public class Custom
    {
        // インスタンス
        public static IniFile iniFile = null;
        //制定データテーブル
        public static DataTable EraTable = new DataTable();
        // カスタム変数情報
        public static string GENERAL = "General";
        public static string CALENDAR = "Calendar";
        public static string CLOCK = "ClockPanel";
        public static string TIMER = "EasyTimer";
        public static string WATCH = "StopWatch";
        public static string POSITION = "Position";
        public static string COLOR = "Color";

        /// <summary>
        /// Every setting array has the layout {section, key, default}: indexes 0 and 1 locate the
        /// ini entry, and index 2 is the value used when nothing is stored or nothing else is
        /// written.
        /// </summary>
        public static string[] General_StartUp    = new string[] { GENERAL, "StartUp", "0,0,0,0"};
        public static string[] General_TimeSignal = new string[] { GENERAL, "TimeSignal", "1,1,22,6" };
		//	[ true or false ]
		//	0: この機能を使用しない
		//	1: この機能を使用する
		//	[ chime or musical scale ]
		//	1: 4旋律チャイム
		//	1: 平均律10音階
		//	[ hour ]
		//	22
		//	[ minute ]
		//	6

        public static string[] Calendar_Position = new string[] { CALENDAR, POSITION, "2,811,66,822,11,1"};
        //	[ location mode ]
		//	2: 前回位置に出現
		//	[ X ]
		//	[ Y ]
		//	[ offsetX ]
		//	[ offsetY ]
		//	[ topmost ]
		//	1: 常に最前面
		//	0: 最前面としない
		///////////////////////////////////////////////////////
		//	変更可能なもの。以下のフォームを対象とします。
		//	ClockPanel
		//	EasyTimer
		//	StopWatch
		//	ClockDialog
		///////////////////////////////////////////////////////

		//	[ 背景色 ]
		//	白 - ForeColor
		//	苔色 - LabelBackColor
		//	スレートグレイ - WindowColor
		//	黒 - PanelColor
		//	青 - AlarmColor
		//	赤 - SundayColor
		//	赤 - SaturdayColor
		//	黄色 - HolidayBackColor
		//----------------------------
		//	メインウィンドウの表示に使用する色

		public static string[] Calendar_Color     = new string[] { CALENDAR, COLOR, "White,OliveDrab,DarkSlateGray,Black,RoyalBlue,Red,Red,Gold"};
        //	[ 0 ]
		//	1: 他暦を表示する
        public static string[] Calendar_Era       = new string[] { CALENDAR, "EraNo", "0" };
        public static string[] Clock_Position     = new string[] { CLOCK, POSITION, "0,886,689,873,683,1"};
        //	[ location mode ]
		//	0: 通常のウィンドウとして表示
		//	[ X ]
		//	[ Y ]
		//	[ offsetX ]
		//	[ offsetY ]
		//	[ topmost ]
		//	1: 常に最前面

		//	[ 背景色 ]
		//	黄色 - Ground
		//	青 - Line
		//	1 - LineType
		//----------------------------
		//	マルチプルクロックの表示に使用する色
        public static string[] Clock_Color        = new string[] { CLOCK, COLOR, "AntiqueWhite,Blue,1"};

		//	[ 文字サイズ ]
		//	[ 太文字 ]
		//	1: 有効
		//	[ 斜体 ]
		//	1: 有効
		//	0: GraphicsUnit.World
		public static string[] Clock_Font         = new string[] { CLOCK, "Font", "Arial,24,1,1,0,0"};

		//	[ location mode ]
		//	2: 前回位置に出現
		//	[ X ]
		//	[ Y ]
		//	[ offsetX ]
		//	[ offsetY ]
		//	[ topmost ]
		//	0: 最前面としない
		public static string[] Timer_Position     = new string[] { TIMER, POSITION, "2,0,0,849,461,0"};

		//	[ 背景色 ]
		//	白 - ForeColor
		//	苔色 - NumColor
		//	黒 - WindowColor
		//	Transparent - TimeColor
		//	黒 - EndColor
		//----------------------------
		//	カウントダウンタイマーの表示に使用する色
        public static string[] Timer_Color        = new string[] { TIMER, COLOR, "White,OliveDrab,Black,Transparent,Black"};

		//	[ 選択された時報 ]
		//	0
		//	[ ファイル名 ]
		//	[ 再生時間 ]
		//	[ cube №（未使用
		public static string[] Timer_Chime        = new string[] { TIMER, "Chime", "0,C:\\素材集\\音素材\\100.wav,0,"};

		//	[ location mode ]
		//	2: 前回位置に出現
		//	[ X ]
		//	[ Y ]
		//	[ offsetX ]
		//	[ offsetY ]
		//	[ topmost ]
		//	0: 最前面としない
		public static string[] Watch_Position     = new string[] { WATCH, POSITION, "2,0,0,739,412,0"};

		//	[ 背景色 ]
		//	白 - ForeColor
		//	苔色 - NumColor
		//	黒 - WindowColor
		//	Transparent - TimeColor
		//	バーミリオン - LapColor
		//	レモンシフォン - Lap3Color
		//----------------------------
		//	ストップウォッチの表示に使用する色
        public static string[] Watch_Color        = new string[] { WATCH, COLOR, "White,OliveDrab,Black,Transparent,Sienna,LemonChiffon"};

        public Custom()
        {
        }
        /// <summary>
        /// Builds a copy of model, replaces it position by position with each non-null entry of
        /// initial, then with each non-null field of row rowNo of list, so stored data wins over
        /// initial, which wins over the model. For example, model {a,b,c}, initial {null,x} and row
        /// {null,null,z} give {a,x,z}.
        /// </summary>
        public static string[] Extract(StringList  list, int rowNo, string[] model, params string[] initial)
        {
            // Working on a copy keeps the shared static model array from being changed.
            string[] data = new string[model.Length];
            Array.Copy(model, data, model.Length);
            // モデルの「初期値」をカスタムのデフォルトとする
            for (int i = 0; i < initial.Length; i++)
            {
                if (initial[i] != null) data[i] = initial[i];
            }
            // データをカスタマイズ設定に置き換える
            string[] conf = list.Extract(rowNo);
            for (int i = 0; i < conf.Length; i++)
            {
                if (conf[i] != null) data[i] = conf[i];
            }
            return data;
        }
        /// <summary>
        /// Returns a quoted period name ready to drop into a DataTable filter expression as a
        /// string literal. An index outside 0–1 falls back to the first number of the stored
        /// Calendar_Era setting, so callers pass -1 to get the configured choice.
        /// </summary>
        public static string GetEraPeriod(int eraNo)
        {
            //	年号の策定順序
            string[] era = { "'南朝時代'", "'北朝時代'" };
            //範囲
            if (!Common.Range(eraNo, 0, 1))
            {
                eraNo = Common.ConvArray(GetIniFile(Calendar_Era))[0];
            }

            return era[eraNo];
        }
        /// <summary>
        /// Lists every era whose FirstYear–LastYear span contains the date, skipping the period
        /// from GetEraPeriod(-1) and ordered by FirstYear, as "name N年" joined with ", ". N counts
        /// the start year as year 1: a date in 2024 against an era starting in 2019 gives 6. With
        /// no match the result is an empty string.
        /// </summary>
        public static string GetEraTable(DateTime date)
        {
            string table = "";
            // 南始まり
            string query = EraTable.Columns[0].Caption + " <= #{0}# And " +
                EraTable.Columns[1].Caption + " >= #{0}# And " +
                EraTable.Columns[3].Caption + " <> {1}";
            // {0} sits inside # delimiters so the filter compares it as a date, while {1} already
            // carries its own quotes.
            DataRow[] row = EraTable.Select(string.Format(query, date.Date, GetEraPeriod(-1)), EraTable.Columns[0].Caption);
            for (int i = 0; i < row.Length; i++)
            {
                table += row[i].ItemArray[2].ToString();
                DateTime start = (DateTime)row[i].ItemArray[0];
                int year = date.Year - start.Year + 1;
                table += " " + year.ToString() + "年, ";
            }
            // Removes the separator left after the last entry.
            table = table.TrimEnd(',', ' ');
            return table;
        }
        /// <summary>
        /// Reads section value[0] and key value[1], with value[2] as the fallback.
        /// </summary>
        public static string[] GetIniFile(string[] value)
        {
            return iniFile.GetStrArray(value[0], value[1], value[2]);
        }
        /// <summary>
        /// Adds one entry per run of rows sharing a Period value, pairing the period name with the
        /// first date of that run. Because rows are sorted by FirstYear, a period that reappears
        /// after another one gets a new entry. The period from GetEraPeriod(-1) never appears.
        /// </summary>
        public StringList GetPeriod()
        {
            string old = "";
            StringList period = new StringList();
            string query = EraTable.Columns[3].Caption + " <> {0}";
            DataRow[] row = EraTable.Select(string.Format(query, GetEraPeriod(-1)), EraTable.Columns[0].Caption);
            for (int i = 0; i < row.Length; i++)
            {
                if (old != row[i].ItemArray[3].ToString())
                {
                    old = row[i].ItemArray[3].ToString();
                    period.Add(old, row[i].ItemArray[0].ToString());
                }
            }
            return period;
        }
        /// <summary>
        /// Only the exact string "1" maps to true; "0", blanks, "true" or anything else map to
        /// false.
        /// </summary>
        public static bool[] LogicalValue(params string[] value)
        {
            System.Collections.Generic.List<bool> logic = new System.Collections.Generic.List<bool>();
            for (int i = 0; i < value.Length; i++)
            {
                logic.Add(value[i] == "1");
            }
            return logic.ToArray();
        }
        /// <summary>
        /// A single string argument binds here rather than to the params overload, so "1,0,1"
        /// yields {true,false,true}.
        /// </summary>
        public static bool[] LogicalValue(string value)
        {
            return LogicalValue(value.Split(','));
        }
        /// <summary>
        /// Routes through Common.ConvArray to the string overload and its "1" test.
        /// </summary>
        public static bool[] LogicalValue(params int[] value)
        {
            return LogicalValue(Common.ConvArray(value));
        }
        /// <summary>
        /// True becomes 1 and false becomes 0, the reverse of the string overloads.
        /// </summary>
        public static int[] LogicalValue(params bool[] value)
        {
            System.Collections.Generic.List<int> logic = new System.Collections.Generic.List<int>();
            for (int i = 0; i < value.Length; i++)
            {
                logic.Add(value[i] ? 1 : 0);
            }
            return logic.ToArray();
        }
        /// <summary>
        /// Writes status[0] when one is given, otherwise the default at value[2], so passing only
        /// the setting array resets that entry to its default.
        /// </summary>
        public static void PutIniFile(string[] value, params string[] status)
        {
            string val = status.Length > 0 ? status[0] : value[2];
            iniFile.PutStrValue(value[0], value[1], val);
        }
        /// <summary>
        /// Adds the four columns, then fills them from a comma-separated file whose first field is
        /// the period, second the era name, and fourth and fifth the start and end dates; rows
        /// whose dates don't parse are skipped. Since it creates the columns itself, it must run
        /// only once per EraTable.
        /// </summary>
        public void SetEraTable(string fileName)
        {
            // 制定テーブルの生成
            StringList list = new StringList(',');
            list.ReadStringList(fileName, 1); //!!!カレントを基点にしている
            EraTable.Columns.Add("FirstYear", typeof(DateTime));
            EraTable.Columns.Add("LastYear", typeof(DateTime));
            // NameOfEra is the primary key, so two rows with the same era name make Rows.Add
            // throw.
            EraTable.PrimaryKey = new DataColumn[] { EraTable.Columns.Add("NameOfEra", typeof(string)) };
            EraTable.Columns.Add("Period", typeof(string));
            for (int i = 0; i < list.Count; i++)
            {
                string[] s = list.Extract(i);
                DateTime first, last;  // 日付へ変換用
                if (DateTime.TryParse(s[3], out first) && DateTime.TryParse(s[4], out last))
                {
                    DataRow row = EraTable.NewRow();
                    // The short date strings drop any time of day before the typed columns store
                    // them.
                    row[0] = first.ToShortDateString();
                    row[1] = last.ToShortDateString();
                    row[2] = s[1];
                    row[3] = s[0];
                    EraTable.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Reads the int list stored with the form's Name as section and Position as key, so the
        /// Name must equal the section the setting was saved under. Mode 0 centres the form, 1 uses
        /// values 1–2 and 2 uses values 3–4; any other mode leaves StartPosition as it was. The
        /// sixth value, when present, sets TopMost through the int LogicalValue overload.
        /// </summary>
        public void SetFormPosition(Form form)
        {
            // 位置
            int[] p = iniFile.GetIntArray(form.Name, POSITION);
            //	[ 常に最前面 ]
            //	0: 最前面としない
            //	1: 常に最前面
            //	[ location mode ]
            //	0: 中央へ移動
            //	1: 座標指定
            //	2: 前回終了座標
            // 位置
            switch (p[0])
            {
                case 0: form.StartPosition = FormStartPosition.CenterScreen; break;
                case 1: form.StartPosition = FormStartPosition.Manual; form.Location = new Point(p[1], p[2]); break;
                case 2: form.StartPosition = FormStartPosition.Manual; form.Location = new Point(p[3], p[4]); break;
            }
            // 前面
            form.Activate();
            if (p.Length > 5)
            {
                form.TopMost = LogicalValue(p[5])[0];
            }
        }
        /// <summary>
        /// Sets the step of the NumericUpDown that raised the event. The base step is 1, or
        /// DecimalPlaces when that is non-zero, multiplied by 100 with Shift alone or by 10 with
        /// Control alone. With DecimalPlaces 2 and Shift held the step becomes 200. Shift and
        /// Control together match neither case and keep the base step.
        /// </summary>
        public void SetIncrement(object sender)
        {
            // Numericup/downの変化を調整
            NumericUpDown num = sender as NumericUpDown;

            double grid =1;
            if (num.DecimalPlaces != 0)
            {
                grid = num.DecimalPlaces;
            }
            Keys mokey = Control.ModifierKeys;
            switch (mokey)
            {
                case Keys.Shift: grid *= 100; break;
                case Keys.Control: grid *= 10; break;
            }
            num.Increment = (decimal)grid;
        }

    }
}
