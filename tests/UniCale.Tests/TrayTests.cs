/*
 * Builds the tray application object and drives its private handlers and timers. The tests cover
 * the hourly time signal, the calendar window's open and close toggle with its saved position, and
 * the version box. Each test gets a fresh settings file and a new app object, which Dispose
 * disposes.
 */
using System;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class TrayTests : IDisposable
{
    /// <summary>
    /// Qualified with global:: because both the class and the namespace are named UniCale.
    /// </summary>
    readonly global::UniCale.UniCale app;

    public TrayTests()
    {
        TestEnv.Reset();
        app = new global::UniCale.UniCale();
    }

    public void Dispose()
    {
        app.Dispose();
    }

    /// <summary>Fires the time signal for the given hour; true when it chimed.</summary>
    bool Signal(int[] setting, int hour)
    {
        // timTimeLag is disabled first, so being enabled after the tick shows that this signal
        // chimed. After the tick, the assertion below requires timTimeSignal to be re-armed with
        // an interval above 1 s and at most one hour.
        Timer balloon = TestEnv.Get<Timer>(app, "timTimeLag"), next = TestEnv.Get<Timer>(app, "timTimeSignal");
        balloon.Enabled = false;
        next.Interval = 1;
        TestEnv.Set(app, "signal", setting);
        TestEnv.Set(app, "strMsgTime", hour.ToString());
        TestEnv.Call(app, "timTimeSignal_Tick", null, EventArgs.Empty);
        Assert.True(next.Enabled && next.Interval > 1000 && next.Interval <= 3600000);
        return balloon.Enabled;
    }

    [Fact]
    public void HourlySignalChimesOutsideTheQuietHoursAndGoesOn()
    {
        // Reads the embedded TimeSignal stream through the internal Resources class by reflection
        // and gives it to the app's SoundPlayer.
        Stream chime = (Stream)app.GetType().Assembly.GetType("UniCale.Properties.Resources")
            .GetProperty("TimeSignal", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        TestEnv.Set(app, "sndPlayer", new SoundPlayer(chime));

        // With 22 and 6, hours 23 and 6 are both silent and 12 chimes, so the quiet range wraps
        // past midnight and includes its end hour. With 1 and 5, hour 3 is silent and 23 chimes. A
        // 0 in the second field turns the quiet hours off, so 23 chimes.
        Assert.True(Signal(new[] { 1, 1, 22, 6 }, 12));
        Assert.Equal("12時をお知らせします", TestEnv.Get<NotifyIcon>(app, "ntfUniCale").BalloonTipText);
        Assert.False(Signal(new[] { 1, 1, 22, 6 }, 23));
        Assert.False(Signal(new[] { 1, 1, 22, 6 }, 6));
        Assert.True(Signal(new[] { 1, 1, 1, 5 }, 23));
        Assert.False(Signal(new[] { 1, 1, 1, 5 }, 3));
        Assert.True(Signal(new[] { 1, 0, 22, 6 }, 23));
    }

    [Fact]
    public void CalendarPositionIsSavedOnCloseAndUsedOnOpen()
    {
        ToolStripMenuItem menu = TestEnv.Get<ToolStripMenuItem>(app, "ctmCalendar");
        // Each call toggles the calendar. The first opens it and checks the menu item. The second
        // closes it and saves its position. The third reopens it at the saved spot. The fourth
        // closes it again so no window is left open.
        TestEnv.Call(app, "ctmCalendar_Click", menu, EventArgs.Empty);
        Form calendar = Application.OpenForms[Custom.CALENDAR];
        Assert.True(menu.Checked);
        calendar.Location = new System.Drawing.Point(300, 200);

        TestEnv.Call(app, "ctmCalendar_Click", menu, EventArgs.Empty);
        Assert.False(menu.Checked);
        Assert.Null(Application.OpenForms[Custom.CALENDAR]);
        // Closing keeps mode 2 and the first pair (811,66), and writes the moved location into the
        // second pair.
        Assert.Equal(new[] { "2", "811", "66", "300", "200", "1" }, Custom.GetIniFile(Custom.Calendar_Position));

        TestEnv.Call(app, "ctmCalendar_Click", menu, EventArgs.Empty);
        Assert.Equal(new System.Drawing.Point(300, 200), Application.OpenForms[Custom.CALENDAR].Location);
        TestEnv.Call(app, "ctmCalendar_Click", menu, EventArgs.Empty);
    }

    [Fact]
    public void VersionBoxOpensOnceWithItsVersion()
    {
        ToolStripMenuItem menu = TestEnv.Get<ToolStripMenuItem>(app, "ctmVersion");
        TestEnv.Call(app, "ctmVersion_Click", menu, EventArgs.Empty);
        Form about = Application.OpenForms["AboutBox"];
        // The menu item stays disabled while the box is open, so a second box cannot be opened.
        // Closing the box enables it again.
        Assert.False(menu.Enabled);
        Assert.Equal("1.0.0", TestEnv.Get<Label>(about, "lblVersion").Text);

        TestEnv.Call(about, "btnClose_Click", null, EventArgs.Empty);
        Assert.True(menu.Enabled);
    }
}
