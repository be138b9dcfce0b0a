/*
 * Creates and shows a StopWatch after setting six colours, and drives it through its buttons.
 * TestEnv.Pump lets the form's timers tick between clicks. xUnit creates a new instance for each
 * test, so each test gets its own watch, which Dispose then disposes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class StopWatchTests : IDisposable
{
    readonly StopWatch watch;

    public StopWatchTests()
    {
        TestEnv.Reset();
        // The colours are written before the form is constructed, so the checks at the end show
        // that they are applied when the form is created or shown.
        Custom.PutIniFile(Custom.Watch_Color, "White,Navy,Lime,Black,Orange,Teal");
        watch = new StopWatch();
        watch.Show();
    }

    public void Dispose()
    {
        watch.Dispose();
    }

    /// <summary>
    /// Shorthand for reading one of the watch's private control fields by name.
    /// </summary>
    T Control<T>(string name) where T : Control
    {
        return TestEnv.Get<T>(watch, name);
    }

    [Fact]
    public void LapsAddUpToTheTotalAndResetClears()
    {
        ListView laps = Control<ListView>("lsvLap");
        Control<Button>("btnStart").PerformClick();
        // Pump processes messages while waiting, so the stopwatch timer actually ticks.
        // Thread.Sleep alone would block those ticks.
        TestEnv.Pump(300);
        Control<Button>("btnLap").PerformClick();
        TestEnv.Pump(450);
        Control<Button>("btnLap").PerformClick();
        Control<Button>("btnStart").PerformClick();

        Assert.Equal(2, laps.Items.Count);
        Assert.Equal("2", laps.Items[1].Text);
        // Each lap row holds the lap number, the lap time in column 1 and the running total in
        // column 2.
        TimeSpan first = TimeSpan.Parse(laps.Items[0].SubItems[1].Text), second = TimeSpan.Parse(laps.Items[1].SubItems[1].Text);
        // The second lap covers the 450 ms pump, so 400 ms is checked as a lower bound that allows
        // for timing margin.
        Assert.True(second >= TimeSpan.FromMilliseconds(400));
        // The total on the second row must equal exactly the sum of the two lap times shown.
        Assert.Equal(first + second, TimeSpan.Parse(laps.Items[1].SubItems[2].Text));
        // The main display stopped at or after the lap total, because the last click came after
        // the second lap.
        Assert.True(TimeSpan.Parse(Control<Label>("lblTime").Text) >= first + second);

        Control<Button>("btnReset").PerformClick();
        Assert.Empty(laps.Items);
        Assert.Equal("0:00:00.0", Control<Label>("lblTime").Text);
    }

    [Fact]
    public void LapOnlyWhileRunningAndResetOnlyWhileStopped()
    {
        ListView laps = Control<ListView>("lsvLap");
        // Lap before the watch starts adds no row.
        Control<Button>("btnLap").PerformClick();
        Assert.Empty(laps.Items);

        Control<Button>("btnStart").PerformClick();
        TestEnv.Pump(150);
        Control<Button>("btnLap").PerformClick();
        // Reset while the watch runs leaves the lap in place, and the start button still shows 停止.
        Control<Button>("btnReset").PerformClick();
        Assert.Single(laps.Items);
        Assert.Equal("停止", Control<Button>("btnStart").Text);
    }

    [Fact]
    public void ColoursComeFromTheSettings()
    {
        // Colours are compared with ToArgb because Color equality also compares the colour's name.
        // The third colour sets the time text, and the fifth and sixth set the lap list's text and
        // background.
        Assert.Equal(Color.Lime.ToArgb(), Control<Label>("lblTime").ForeColor.ToArgb());
        Assert.Equal(Color.Orange.ToArgb(), Control<ListView>("lsvLap").ForeColor.ToArgb());
        Assert.Equal(Color.Teal.ToArgb(), Control<ListView>("lsvLap").BackColor.ToArgb());
    }
}
