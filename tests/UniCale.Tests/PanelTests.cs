/*
 * Drives the Calendar and ClockPanel forms through reflection on their private fields and
 * handlers, and checks what they read from and write to the settings and the UniSys CSV files.
 * Each test starts from a fresh settings file. Tests that touch 記念日.csv or イベント.csv delete it in
 * finally, so the next test starts with no saved records. Modal pick lists are handled by
 * PickWhileOpen: it starts a WinForms timer before the blocking handler runs, so a tick inside the
 * modal loop can find the open CombList and act on it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyLibrary;
using UniCale;
using Xunit;

public class PanelTests
{
    public PanelTests()
    {
        TestEnv.Reset();
    }

    [Fact]
    public void ClockOutlineWidthIsTheSavedWidth()
    {
        // The third field is the outline width. A value of 3 must set the pen width to 3f and also
        // select index 3 in the outline-size menu.
        Custom.PutIniFile(Custom.Clock_Color, "AntiqueWhite,Blue,3");
        using (ClockPanel clock = new ClockPanel())
        {
            clock.Show();
            Assert.Equal(3f, TestEnv.Get<float>(clock, "outLine"));
            Assert.Equal(3, TestEnv.Get<ToolStripComboBox>(clock, "ctmClockOutSize").SelectedIndex);

            // Painting leaves the caller's Graphics usable.
            using (Bitmap bmp = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // OnPaint is called directly with a Graphics the test owns. The FillRectangle
                // afterwards fails if painting disposed that Graphics or left it unusable.
                TestEnv.Call(clock, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 200, 100)));
                g.FillRectangle(Brushes.Red, 0, 0, 1, 1);
            }
        }
    }

    [Fact]
    public void SavedEventKeepsNameAndDateColumnsInThePickList()
    {
        string file = @"UniSys/イベント.csv";
        try
        {
            using (Calendar calendar = new Calendar())
            {
                calendar.Show();
                // The event entry is opened through its menu handler first. The date picker,
                // subject box and entry button are then used as a user would use them.
                TestEnv.Call(calendar, "ctmEvent_Click", null, EventArgs.Empty);
                TestEnv.Get<DateTimePicker>(calendar, "dtpEvent").Value = new DateTime(2027, 4, 1);
                TestEnv.Get<TextBox>(calendar, "txtEvSubject").Text = "入社式";
                TestEnv.Get<Button>(calendar, "btnEvEntry").PerformClick();

                CombList list = TestEnv.Get<CombList>(calendar, "combEvSubject");
                // The pick list shows the name first and the date second. The menu item and the
                // saved file line below put the date first.
                Assert.Equal(new[] { "入社式", "2027/04/01" }, list.ItemArray(0));
                ToolStripMenuItem menu = TestEnv.Get<ToolStripMenuItem>(calendar, "ctmMyEvent");
                Assert.Equal("2027/04/01  入社式", menu.DropDownItems[0].Text);
            }
            // This is read after the form has been disposed, so the record must already be on disk
            // by then. The trailing comma is the empty last field.
            Assert.Equal("2027/04/01,入社式,", File.ReadAllText(file).Trim());
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void PickListLoadsTheChosenAnniversaryAndEscapeLoadsNothing()
    {
        string file = @"UniSys/記念日.csv";
        // Each record holds date, first year, last year, name, design and memo. The first record
        // has no design, and the two records differ in every field the form loads.
        File.WriteAllText(file, "3/3,1990,2050,ひな祭り,,\n10/5,2000,2100,創立記念日,ハート,\n");
        try
        {
            using (Calendar calendar = new Calendar())
            {
                calendar.Show();
                TestEnv.Call(calendar, "ctmMemory_Click", null, EventArgs.Empty);
                TextBox subject = TestEnv.Get<TextBox>(calendar, "txtSubject");

                // While the modal list is open, a timer presses Enter with no row selected and
                // Escape, then picks row 1.
                Exception enter = null;
                // Enter with no selected row must not throw. The exception is caught into enter so
                // a failure shows up as an assertion instead of breaking the modal loop. Escape
                // then closes the list without loading anything, which leaves the subject empty.
                PickWhileOpen(calendar, list =>
                {
                    try { TestEnv.Call(list, "CombList_KeyDown", list, new KeyEventArgs(Keys.Enter)); }
                    catch (Exception ex) { enter = ex; }
                    TestEnv.Call(list, "CombList_KeyDown", list, new KeyEventArgs(Keys.Escape));
                });
                Assert.Null(enter);
                Assert.Equal("", subject.Text);

                PickRow(calendar, 1);
                Assert.Equal("創立記念日", subject.Text);
                // The loaded date uses the current year with the record's month and day.
                Assert.Equal(new DateTime(DateTime.Today.Year, 10, 5), TestEnv.Get<DateTimePicker>(calendar, "dtpMemory").Value.Date);
                // The design name is held in the Tag of lblDesign, not in its text.
                Assert.Equal("ハート", TestEnv.Get<Label>(calendar, "lblDesign").Tag);
                AssertYears(calendar, 2000, 2100);

                // A second pick shows that record's own years.
                PickRow(calendar, 0);
                Assert.Equal("ひな祭り", subject.Text);
                AssertYears(calendar, 1990, 2050);
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void LeapDayAnniversaryLoadsAndIsDrawnOnlyInLeapYears()
    {
        string file = @"UniSys/記念日.csv";
        // A 2/29 record must still load and show as 2/29 in the date picker.
        File.WriteAllText(file, "2/29,2000,2100,閏日,ハート,\n");
        try
        {
            using (Calendar calendar = new Calendar())
            {
                calendar.Show();
                TestEnv.Call(calendar, "ctmMemory_Click", null, EventArgs.Empty);
                PickRow(calendar, 0);
                Assert.Equal("閏日", TestEnv.Get<TextBox>(calendar, "txtSubject").Text);
                Assert.Equal("2/29", TestEnv.Get<DateTimePicker>(calendar, "dtpMemory").Value.ToString("M/d"));

                Label[] cells = TestEnv.Get<Label[]>(calendar, "lblCalDay");
                TestEnv.Call(calendar, "SetCalendar", new DateTime(2027, 2, 1));
                // 2027 has no February 29, so no cell gets an image. 2028 is a leap year, so
                // exactly one cell gets one, and its text is "29".
                Assert.DoesNotContain(cells, c => c.Image != null);
                TestEnv.Call(calendar, "SetCalendar", new DateTime(2028, 2, 1));
                Assert.Equal("29", cells.Single(c => c.Image != null).Text);
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// Checks both the up-down controls and the text boxes, so the two pairs must agree after a
    /// load.
    /// </summary>
    static void AssertYears(Calendar calendar, int first, int last)
    {
        Assert.Equal(first, TestEnv.Get<NumericUpDown>(calendar, "updFirstYear").Value);
        Assert.Equal(last, TestEnv.Get<NumericUpDown>(calendar, "updLastYear").Value);
        Assert.Equal(first.ToString(), TestEnv.Get<TextBox>(calendar, "txtFirstYear").Text);
        Assert.Equal(last.ToString(), TestEnv.Get<TextBox>(calendar, "txtLastYear").Text);
    }

    /// <summary>
    /// Selects the row in the list view and calls its click handler. In these tests that click
    /// loads the record into the form.
    /// </summary>
    static void PickRow(Calendar calendar, int row)
    {
        PickWhileOpen(calendar, list =>
        {
            TestEnv.Get<ListView>(list, "lsvCombList").Items[row].Selected = true;
            TestEnv.Call(list, "lsvCombList_Click", list, EventArgs.Empty);
        });
    }

    /// <summary>
    /// btnSubject_Click opens the list modally, so the timer has to be running before that call.
    /// The tick then fires inside the modal loop. The timer stops itself before calling act, so the
    /// action runs once even if act pumps messages.
    /// </summary>
    static void PickWhileOpen(Calendar calendar, Action<CombList> act)
    {
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                // Visible skips a CombList that exists but is not shown yet. Returning on null
                // keeps the timer polling every 100 ms.
                CombList list = Application.OpenForms.OfType<CombList>().FirstOrDefault(f => f.Visible);
                if (list == null) return;
                timer.Stop();
                act(list);
            };
            timer.Start();
            TestEnv.Call(calendar, "btnSubject_Click", null, EventArgs.Empty);
        }
    }

    [Fact]
    public void AnniversaryIsSavedAndDrawnInItsOwnMonthOnly()
    {
        string file = @"UniSys/記念日.csv";
        try
        {
            using (Calendar calendar = new Calendar())
            {
                calendar.Show();
                TestEnv.Call(calendar, "ctmMemory_Click", null, EventArgs.Empty);
                TestEnv.Get<DateTimePicker>(calendar, "dtpMemory").Value = new DateTime(2000, 10, 5);
                TestEnv.Get<NumericUpDown>(calendar, "updFirstYear").Value = 2000;
                TestEnv.Get<NumericUpDown>(calendar, "updLastYear").Value = 2100;
                TestEnv.Get<TextBox>(calendar, "txtSubject").Text = "創立記念日";
                // The チェリー handler is invoked with the ハート label as sender, and the saved line
                // ends up with ハート. So the chosen design comes from the sender.
                TestEnv.Call(calendar, "チェリー_Click", TestEnv.Get<Label>(calendar, "ハート"), EventArgs.Empty);
                // <$Age> is filled in at drawing time. For a first year of 2000, October 2026
                // shows 2026 - 2000 = 26, that is 26周年.
                TestEnv.Get<TextBox>(calendar, "txtMemo").Text = "<$Age>周年";
                TestEnv.Get<Button>(calendar, "btnEntry").PerformClick();
                Assert.Equal("10/5,2000,2100,創立記念日,ハート,<$Age>周年", File.ReadAllText(file).Trim());

                Label[] cells = TestEnv.Get<Label[]>(calendar, "lblCalDay");
                ToolTip memo = TestEnv.Get<ToolTip>(calendar, "tipMemory");
                TestEnv.Call(calendar, "SetCalendar", new DateTime(2026, 10, 1));
                // The day cell that carries the anniversary holds the record's name in its Tag.
                Label day = cells.Single(c => (string)c.Tag == "創立記念日");
                Assert.Equal("5", day.Text);
                Assert.NotNull(day.Image);
                Assert.Equal("26周年", memo.GetToolTip(day));

                TestEnv.Call(calendar, "SetCalendar", new DateTime(2026, 1, 1));
                // In January no cell has an image and every tooltip is empty, so nothing from the
                // October drawing is left behind.
                Assert.DoesNotContain(cells, c => c.Image != null || memo.GetToolTip(c) != "");
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void SavedPositionPlacesTheWindow()
    {
        // The first field picks which coordinate pair places the window. With 1 the calendar uses
        // the first pair, (100,500). With 2 the clock uses the second pair, (60,70).
        Custom.PutIniFile(Custom.Calendar_Position, "1,100,500,0,0,1");
        using (Calendar calendar = new Calendar())
        {
            calendar.Show();
            // DoEvents lets pending messages run before Location is read.
            Application.DoEvents();
            Assert.Equal(new Point(100, 500), calendar.Location);
        }

        Custom.PutIniFile(Custom.Clock_Position, "2,0,0,60,70,1");
        using (ClockPanel clock = new ClockPanel())
        {
            clock.Show();
            Application.DoEvents();
            Assert.Equal(new Point(60, 70), clock.Location);
        }
    }
}
