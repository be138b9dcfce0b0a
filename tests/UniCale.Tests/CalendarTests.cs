/*
 * Drives the Calendar form's grid of day labels by calling its private methods and handlers by
 * name. It checks the header, era label, cell text, colours, tooltips and borders. xUnit builds a
 * new instance for each test, so each test gets a fresh form after TestEnv.Reset and disposes it
 * at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class CalendarTests : IDisposable
{
    readonly Calendar calendar;
    readonly Label[] cells;

    public CalendarTests()
    {
        TestEnv.Reset();
        calendar = new Calendar();
        calendar.Show();
        cells = TestEnv.Get<Label[]>(calendar, "lblCalDay");
    }

    public void Dispose()
    {
        calendar.Dispose();
    }

    [Fact]
    public void MonthGridShowsDaysHolidaysAndEra()
    {
        TestEnv.Call(calendar, "SetCalendar", new DateTime(2026, 5, 1));
        ToolTip tip = TestEnv.Get<ToolTip>(calendar, "tipCalendar");

        Assert.Equal("2026年05月", TestEnv.Get<Label>(calendar, "lblHeader").Text);
        Assert.Equal("令和 8年", TestEnv.Get<Label>(calendar, "lblWareki").Text);
        // 2026/5/1 is a Friday: cells 0-4 hold 26-30 April in gray.
        Assert.Equal("26", cells[0].Text);
        Assert.Equal(Color.Gray, cells[4].ForeColor);
        Assert.Equal("1", cells[5].Text);
        // The month starts at cell 5, so day d sits at cells[d + 4]: the 31st lands in cell 35 and
        // the next month begins in cell 36.
        Assert.Equal("31", cells[35].Text);
        Assert.Equal("1", cells[36].Text);

        string[] names = { "憲法記念日", "みどりの日", "こどもの日", "振替休日" };
        for (int day = 3; day <= 6; day++)
        {
            Label cell = cells[day + 4];
            Assert.Equal(day.ToString(), cell.Text);
            Assert.Equal(names[day - 3], tip.GetToolTip(cell));
            // The holiday colour is read from lblHoliday rather than written out, so the test
            // follows the colour the form uses.
            Assert.Equal(TestEnv.Get<Label>(calendar, "lblHoliday").ForeColor, cell.ForeColor);
        }
        // Day 7 is an ordinary day and must have no tooltip.
        Assert.Equal("", tip.GetToolTip(cells[11]));
        // The date passed to SetCalendar is expected to carry the single border.
        Assert.Equal(BorderStyle.FixedSingle, cells[5].BorderStyle);
    }

    [Fact]
    public void TodayIsMarkedOnlyInItsOwnMonth()
    {
        // The today mark is expected to use lblHoliday's background colour.
        Color mark = TestEnv.Get<Label>(calendar, "lblHoliday").BackColor;
        DateTime today = DateTime.Today;

        TestEnv.Call(calendar, "SetCalendar", today);
        Assert.Single(cells, c => c.BackColor == mark && c.Text == today.Day.ToString());

        TestEnv.Call(calendar, "SetCalendar", today.AddMonths(1));
        // The next month's grid can show today among its gray overflow cells, yet no cell may be
        // marked there.
        Assert.DoesNotContain(cells, c => c.BackColor == mark);
    }

    [Fact]
    public void ButtonsCellsKeysPeriodsAndHeaderMoveTheMonth()
    {
        Label header = TestEnv.Get<Label>(calendar, "lblHeader");
        TestEnv.Call(calendar, "SetCalendar", new DateTime(2026, 5, 1));

        // The same handler serves both buttons of a pair; the button passed in is expected to pick
        // the direction.
        TestEnv.Call(calendar, "NextEra", TestEnv.Get<Button>(calendar, "btnPrevEra"));
        Assert.Equal("1989年01月", header.Text);
        Assert.Equal("平成 1年", TestEnv.Get<Label>(calendar, "lblWareki").Text);
        TestEnv.Call(calendar, "NextMonth", TestEnv.Get<Button>(calendar, "btnNextMonth"));
        Assert.Equal("1989年02月", header.Text);
        TestEnv.Call(calendar, "NextYear", TestEnv.Get<Button>(calendar, "btnPrevYear"));
        Assert.Equal("1988年02月", header.Text);

        // The gray first cell holds 31 January.
        TestEnv.Call(calendar, "lblCalDay_Click", cells[0], EventArgs.Empty);
        Assert.Equal("1988年01月", header.Text);
        // The Right arrow from that cell crosses back into the next month, and the border is then
        // expected on cells[1].
        TestEnv.Call(calendar, "Calendar_KeyDown", calendar, new KeyEventArgs(Keys.Right));
        Assert.Equal("1988年02月", header.Text);
        Assert.Equal(BorderStyle.FixedSingle, cells[1].BorderStyle);

        ToolStripComboBox periods = TestEnv.Get<ToolStripComboBox>(calendar, "ctmPeriod");
        // Setting SelectedIndex raises the combo's change event, which is expected to jump to the
        // chosen period.
        periods.SelectedIndex = periods.Items.IndexOf("明治時代");
        Assert.Equal("1868年10月", header.Text);

        TestEnv.Call(calendar, "lblHeader_DoubleClick", header, EventArgs.Empty);
        // The expected text is built from today in the header's format, so it holds on any run
        // date.
        Assert.Equal(DateTime.Today.ToString("yyyy年MM月"), header.Text);
    }
}
