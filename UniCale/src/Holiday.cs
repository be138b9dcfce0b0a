/*
 * Builds the list of Japanese public holidays for one year from a fixed-date CSV table plus
 * calculated days. Create picks the CSV rows valid for the year and adds the vernal and autumnal
 * equinox days from EquinoxDay's formula. It then adds in-between national holidays and substitute
 * holidays, re-sorting between stages because the later stages compare neighbouring entries. The
 * CSV is loaded in the constructor and shared by every Create call, and years failing the
 * firstYear–lastYear check return an empty list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyLibrary;

namespace UniCale
{
    public class Holiday
    {
        private StringList holiday = new StringList(',');    // 内閣府「国民の祝日」ファイル
        private const string HOLIDAYFILE = @".\UniSys\祝日一覧.csv";

        /// <summary>
        /// Create checks the year against firstYear and lastYear with Common.Range before doing any
        /// work, and the equinox tables also end at 2150.
        /// </summary>
        private int firstYear = 1948;
        private int lastYear = 2150;       // 計算可能な最終年度
        /// <summary>
        /// Loads the holiday table once; Create reuses it for every year.
        /// </summary>
        public Holiday()
        {
            if (!File.Exists(HOLIDAYFILE))
            {
                Confirm.Message("ファイル " + HOLIDAYFILE + " が見つかりません\r\n継続不能ですので終了します",
                        " UniCale", Confirm.Abnormal,Color.OrangeRed);
                Application.Exit();
            }
            holiday.ReadStringList(HOLIDAYFILE, 1); //!!!カレントを基点にしている
        }
        /// <summary>
        /// A CSV row applies when the year falls between its columns 4 and 5. The date is set from
        /// the year and columns 0 and 1, and if column 2 is non-empty Common.WeekOfMonth moves it
        /// using columns 1 and 2. Column 3 is the holiday name.
        /// </summary>
        public StringList Create(int year)
        {
            DateTime date = default(DateTime);
            StringList list = new StringList();

            if (Common.Range(year, firstYear, lastYear))
            {
                for (int i = 0; i < holiday.Count; i++)
                {
                    string[] s = holiday.Extract(i);    // ListData転写
                    int[] p = Common.ConvArray(s);    // 変換
                    if (Common.Range(year, p[4], p[5])) // p[4=From,5=To
                    {
                        Common.SetDate(ref date, year, p[0], p[1]);
                        if (s[2] != "")
                        {
                            Common.WeekOfMonth(ref date,p[1],p[2]    /* month , week */);
                        }
                        list.Add(date.ToShortDateString(), s[3]);
                    }
                }
                list.Sort();

                // Equinox days are added before the national-holiday pass, so a one-day gap
                // between an equinox and a neighbouring fixed holiday is found.
                VernalEquinoxDay(ref list, year);   //春分
                AutumnalEquinoxDay(ref list, year); //秋分
                list.Sort();

                // National holidays are added before substitutes, and each pass scans only the
                // entries present when it starts, because it stops at the count taken on entry.
                NationalHoliday(ref list, year);    //会期中に挟まれた祝日の取得
                CompensatoryHoliday(ref list, year);    //振替休日の設定
                list.Sort();
            }
            return list;
        }
        /// <summary>
        /// 秋分の日の計算
        /// </summary>
        /// <param name="list"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        private int AutumnalEquinoxDay(ref StringList list, int year)
        {
            int equinoxDay = 0;
            DateTime date = default(DateTime);

            //	年度ごとに分類。値0～３は配列添字を意味する
            //	0:From	1:To	2:基点	3:整合基点
            float[,] equinox = new float[,] { { 1851,1899,22.2588f,1983 },
                                      { 1900,1979,23.2588f,1983 },
                                          { 1980,2099,23.2488f,1980 },
                                          { 2100,2150,24.2488f,1980 } };

            // Uses the same EquinoxDay formula as the vernal day. For 2024 the 1980–2099 row gives
            // floor(23.2488 + 0.242194·44 − 11) = 22, so 22 September.
            if ((equinoxDay = EquinoxDay(year, equinox)) != 0)
            {
                Common.SetDate(ref date, year, 9, equinoxDay);
                list.Add(date.ToShortDateString(), "秋分の日");
            }
            return equinoxDay;
        }
        /// <summary>
        /// 振替休日の設定
        /// </summary>
        /// <param name="list"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        private int CompensatoryHoliday(ref StringList list, int year)
        {
            //	1973年4月12日 日曜振替設定を制定
            //	2007年12月1日 日曜振替は他の祝日をきっかけとして適用された
            //			元日を除いて「祝日」が重なった場合、次の「祝日」でない日を1日
            //			適用することとした
            int[,] compensate = { { 1973, 2006 }, { 2007, lastYear } };
            int sundayPos, i, k;
            DateTime date;

            // Only the entries present on entry are scanned, so the substitutes added here are not
            // checked again. From 1973 to 2006 a Sunday holiday moves to Monday. From 2007 the
            // date steps forward while it matches the following list entries, which relies on
            // sorted order: 3, 4 and 5 May 2020 at positions i to i+2 give a substitute on 6 May.
            // Returns the number of days added.
            sundayPos = list.Count;
            for (i = 0; i < sundayPos; i++)
            {
                date = list.GetListDate(i);
                if (date.DayOfWeek == DayOfWeek.Sunday)
                {
                    if (Common.Range(year, compensate[0, 0], compensate[0, 1]))
                    {
                        date = date.AddDays(1);
                    }
                    else if(Common.Range(year,compensate[1,0],compensate[1,1]))
                    {
                        for (k = 1; k < 7; k++)
                        {
                            date = date.AddDays(1);
                            if (date != list.GetListDate(i + k))
                            {
                                break;
                            }
                        }

                    }
                    else
                    {
                        // Years before 1973 get no substitute day.
                        continue;
                    }
                    list.Add(date.ToShortDateString(),"振替休日" );
                }
            }
            return list.Count - sundayPos;
        }
        /// <summary>
        /// 春分・秋分の日の計算
        /// </summary>
        /// <param name="year"></param>
        /// <param name="equinox">春分・秋分の基づく定数</param>
        /// <returns></returns>
        private int EquinoxDay(int year, float[,] equinox)
        {
            int equinoxDay = 0;
            //	2000年以降の整合基点年のとき、定数に１を足す
            int revision = 1980;
            float valueError = 0.242194f;

            // Finds the row whose From–To span holds the year and applies floor(column 2 +
            // 0.242194·(year − 1980) − trunc((year − column 3)/4)). For the vernal day in 2024:
            // 20.8431 + 10.656536 − 11 = 20.4996, giving 20 March.
            for (int k = 0; k < equinox.Length; k++)
            {
                if (Common.Range(year, (int)equinox[k, 0], (int)equinox[k, 1]))
                {
                    equinoxDay = (int)Math.Floor(equinox[k, 2] + valueError * (year - revision)
                        - Math.Truncate((year - (int)equinox[k, 3]) / 4f));
                    break;
                }
            }
            return equinoxDay;
        }
        /// <summary>
        /// Walks neighbouring entries of the sorted list. When two entries are exactly two days
        /// apart, the day between them becomes 国民の休日 unless it is a Sunday: entries of 21 and 23
        /// September 2009 give 22 September. This applies from 1988, and the method returns the
        /// count added.
        /// </summary>
        private int NationalHoliday(ref StringList list, int year)
        {
            //	国民の休日設定
            int[,] national = { { 1988,lastYear } };
            int last, i;
            DateTime date, date2;

            last = list.Count - 1;
            if (Common.Range(year, national[0, 0], national[0, 1]))
            {
                date = list.GetListDate(0);
                for (i = 1; i < last; i++)
                {
                    date2 = list.GetListDate(i);
                    if (date2.Subtract(date).Days == 2)  // 1日差異
                    {
                        date = date.AddDays(1);
                        if (date.DayOfWeek != DayOfWeek.Sunday)
                        {
                            list.Add(date.ToShortDateString(), "国民の休日");
                        }
                    }
                    // The previous date moves to date2 whether or not a day was added, so each
                    // neighbouring pair is compared once.
                    date = date2;
                }
            }
            return list.Count - last - 1;
        }

        /// <summary>
        /// 春分の日の計算
        /// </summary>
        /// <param name="list"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        private int VernalEquinoxDay(ref StringList list, int year)
        {
            int equinoxDay = 0;
            DateTime date = default(DateTime);

            //	年度ごとに分類。値0～３は配列添字を意味する
            //	0:From	1:To	2:基点	3:整合基点
            float[,] equinox = new float[,] { { 1851,1899,19.8277f,1983 },
                                      { 1900,1979,20.8357f,1983 },
                                      { 1980,2099,20.8431f,1980 },
                                    { 2100,2150,21.851f,1980 } };

            // Adds the March equinox day, and nothing when EquinoxDay returns 0.
            if ((equinoxDay = EquinoxDay(year, equinox)) != 0)
            {
                Common.SetDate(ref date, year, 3, equinoxDay);
                list.Add(date.ToShortDateString(), "春分の日");
            }
            return equinoxDay;
        }
    }
}
