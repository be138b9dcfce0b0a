/*
 * Checks era lookup and the period list against the era table that TestEnv loads once. The
 * constructor calls TestEnv.Reset before each test, so a court choice written by one test does not
 * carry into the next one.
 */
using System;
using System.Linq;
using UniCale;
using Xunit;

public class EraTests
{
    public EraTests()
    {
        TestEnv.Reset();
    }

    [Fact]
    public void EraOfADateCountsYearsFromTheEraStart()
    {
        // The year count includes the start year. 令和 begins on 2019-05-01, as the 2019 case below
        // shows, so 2026 gives 2026 - 2019 + 1 = 8.
        Assert.Equal("令和 8年", Custom.GetEraTable(new DateTime(2026, 5, 1)));
        Assert.Equal("平成 31年", Custom.GetEraTable(new DateTime(2019, 4, 30)));
        Assert.Equal("令和 1年", Custom.GetEraTable(new DateTime(2019, 5, 1)));
        Assert.Equal("大化 1年", Custom.GetEraTable(new DateTime(645, 7, 17)));
        // A date before the first era gives an empty string, and so does a date in a gap between
        // two eras.
        Assert.Equal("", Custom.GetEraTable(new DateTime(645, 7, 16)));
        Assert.Equal("", Custom.GetEraTable(new DateTime(680, 1, 1)));
        Assert.Equal("朱鳥 1年", Custom.GetEraTable(new DateTime(686, 9, 1)));
    }

    [Fact]
    public void TheCourtChosenInTheSettingsIsShown()
    {
        DateTime date = new DateTime(1350, 6, 1);
        Assert.Equal("観応 1年", Custom.GetEraTable(date));

        // Writing "1" to the era setting makes the same 1350 date give the other court's era name.
        // With the default setting the result is 観応.
        Custom.PutIniFile(Custom.Calendar_Era, "1");
        Assert.Equal("正平 4年", Custom.GetEraTable(date));
        Assert.Equal("明徳 4年", Custom.GetEraTable(new DateTime(1393, 6, 1)));
    }

    [Fact]
    public void PeriodListRunsInOrderWithoutTheHiddenCourt()
    {
        MyLibrary.StringList list = new Custom().GetPeriod();
        string[] periods = Enumerable.Range(0, list.Count).Select(i => list.Extract(i, 0)[0]).ToArray();

        Assert.Equal("飛鳥時代", periods[0]);
        Assert.Equal("令和時代", periods.Last());
        Assert.Contains("北朝時代", periods);
        Assert.DoesNotContain("南朝時代", periods);
    }
}
