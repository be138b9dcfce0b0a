/*
 * Builds one year's holidays through Holiday.Create and checks each name by month and day. The
 * cases cover fixed days, equinoxes, substitute holidays, days caught between two holidays, and
 * rules that applied only in certain years.
 */
using System;
using System.Collections.Generic;
using MyLibrary;
using UniCale;
using Xunit;

public class HolidayTests
{
    /// <summary>
    /// Resets the settings file first, then maps the "M/d" of each row's date to the name in column
    /// 1. A later row for the same date overwrites an earlier one, so h.Count counts distinct
    /// dates.
    /// </summary>
    static Dictionary<string, string> Holidays(int year)
    {
        TestEnv.Reset();
        StringList list = new Holiday().Create(year);
        Dictionary<string, string> map = new Dictionary<string, string>();
        for (int i = 0; i < list.Count; i++)
        {
            map[list.GetListDate(i).ToString("M/d")] = list.Extract(i, 1)[0];
        }
        return map;
    }

    [Fact]
    public void YearHolidaysWithEquinoxesAndComputedDays()
    {
        Dictionary<string, string> h = Holidays(2026);

        Assert.Equal("成人の日", h["1/12"]);
        Assert.Equal("春分の日", h["3/20"]);
        Assert.Equal("憲法記念日", h["5/3"]);
        Assert.Equal("みどりの日", h["5/4"]);
        Assert.Equal("こどもの日", h["5/5"]);
        // 5/3/2026 is a Sunday. Its substitute skips 5/4 and 5/5, which are already holidays, and
        // lands on 5/6.
        Assert.Equal("振替休日", h["5/6"]);
        Assert.Equal("敬老の日", h["9/21"]);
        // 9/22 lies between 敬老の日 on 9/21 and 秋分の日 on 9/23, and that position is what makes it a
        // 国民の休日.
        Assert.Equal("国民の休日", h["9/22"]);
        Assert.Equal("秋分の日", h["9/23"]);
        Assert.Equal("スポーツの日", h["10/12"]);
        Assert.Equal(18, h.Count);
    }

    [Fact]
    public void RulesFollowTheYearsTheyHeldIn()
    {
        Dictionary<string, string> h2019 = Holidays(2019);
        Assert.Equal("国民の休日", h2019["4/30"]);
        Assert.Equal("天皇の即位の日", h2019["5/1"]);
        Assert.Equal("国民の休日", h2019["5/2"]);
        Assert.False(h2019.ContainsKey("12/23"));

        Dictionary<string, string> h2020 = Holidays(2020);
        Assert.Equal("スポーツの日", h2020["7/24"]);
        Assert.Equal("振替休日", h2020["2/24"]);
        Assert.False(h2020.ContainsKey("10/12"));

        // Before 2007 a Sunday holiday moves to the Monday only.
        Assert.Equal("振替休日", Holidays(2003)["11/24"]);
        Assert.Empty(Holidays(1947));
    }

    [Fact]
    public void EquinoxesBefore1980AreNotADayLate()
    {
        Dictionary<string, string> h1973 = Holidays(1973);
        // 1973 is the case where the equinox formula would give a day that is too late. 3/21 and
        // 9/23 are the expected days.
        Assert.Equal("春分の日", h1973["3/21"]);
        Assert.Equal("秋分の日", h1973["9/23"]);
        // 9/23/1973 is a Sunday, so the next day becomes 振替休日.
        Assert.Equal("振替休日", h1973["9/24"]);
        Assert.Equal("春分の日", Holidays(1960)["3/20"]);
    }
}
