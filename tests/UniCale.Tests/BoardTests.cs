/*
 * Checks the text a NotifyBoard shows for each kind of Tag: a day count with a start date, a
 * single past date, and a date, title and memo given as strings.
 */
using System;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class BoardTests
{
    static NotifyBoard Show(object tag)
    {
        NotifyBoard board = new NotifyBoard();
        // Tag is set before Show, and the tests read the labels right after Show with no further
        // call.
        board.Tag = tag;
        board.Show();
        return board;
    }

    static string Text(NotifyBoard board, string name)
    {
        return TestEnv.Get<Control>(board, name).Text;
    }

    [Fact]
    public void BoardsCountDaysFromAndToTheirDates()
    {
        using (NotifyBoard board = Show(new object[] { 100, new DateTime(2026, 1, 1) }))
        {
            Assert.Equal("2026年4月11日(土)", Text(board, "lblEventDays"));
            Assert.Equal("から 100日後は", Text(board, "lblEventNote"));
        }
        // Built relative to today, so the expected day count holds on any run date.
        using (NotifyBoard board = Show(DateTime.Today.AddDays(-400)))
        {
            Assert.Equal("あの日からの経過日数", Text(board, "grpEventDay"));
            Assert.Equal("400日 (約 1年1ヶ月)", Text(board, "lblEventDays"));
        }
        using (NotifyBoard board = Show(new[] { DateTime.Today.AddDays(10).ToShortDateString(), "旅行", "荷造り" }))
        {
            Assert.Equal("まで", Text(board, "lblEventNote"));
            Assert.Equal("10日", Text(board, "lblEventDays"));
            Assert.Equal("荷造り", Text(board, "lblMemo"));
        }
    }
}
