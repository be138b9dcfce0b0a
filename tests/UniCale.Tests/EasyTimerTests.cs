/*
 * Runs the timer form with fixed settings and a real message loop. The constructor writes a
 * position and a colour list before creating and showing the form, and TestEnv.Pump lets the
 * form's timer tick for a given time. Tests press buttons with PerformClick, then read the time
 * label and the start button's text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class EasyTimerTests : IDisposable
{
    readonly EasyTimer timer;

    public EasyTimerTests()
    {
        TestEnv.Reset();
        Custom.PutIniFile(Custom.Timer_Position, "1,30,40,0,0,0");
        Custom.PutIniFile(Custom.Timer_Color, "Yellow,Navy,Lime,Black,Orange");
        timer = new EasyTimer();
        // Show raises Load, which reads the position and colours written just above.
        timer.Show();
    }

    public void Dispose()
    {
        timer.Dispose();
    }

    T Control<T>(string name) where T : Control
    {
        return TestEnv.Get<T>(timer, name);
    }

    [Fact]
    public void CountsDownToZeroThenStopsOrStartsAgain()
    {
        Control<NumericUpDown>("updSecond").Value = 1;
        Button start = Control<Button>("btnStart");
        start.PerformClick();
        Assert.Equal("0:01", Control<Label>("lblTime").Text);
        // 1.4 s covers the one-second count with room for late ticks.
        TestEnv.Pump(1400);
        Assert.Equal("0:00", Control<Label>("lblTime").Text);
        Assert.Equal("開始", start.Text);

        Control<RadioButton>("rdbInterval").Checked = true;
        start.PerformClick();
        // Started from 0:00, this run reloads the 1 s set time; by 1.4 s the interval has sounded
        // and is about 0.6 s into its next period, which rounds up to 0:01.
        TestEnv.Pump(1400);
        Assert.Equal("停止", start.Text);
        Assert.Equal("0:01", Control<Label>("lblTime").Text);
        start.PerformClick();
        Assert.Equal("開始", start.Text);
    }

    [Fact]
    public void IntervalSetToNothingStopsAtZero()
    {
        Control<NumericUpDown>("updSecond").Value = 1;
        Control<RadioButton>("rdbInterval").Checked = true;
        Button start = Control<Button>("btnStart");
        start.PerformClick();
        // Starting and stopping at once leaves almost a second paused, so the next start resumes
        // that remainder rather than reading the spin box set to zero below.
        start.PerformClick();
        Control<NumericUpDown>("updSecond").Value = 0;
        start.PerformClick();
        TestEnv.Pump(1400);
        Assert.Equal("開始", start.Text);
        Assert.Equal("0:00", Control<Label>("lblTime").Text);
    }

    [Fact]
    public void StartingWithNothingSetDoesNothing()
    {
        Control<Button>("btnStart").PerformClick();
        Assert.Equal("開始", Control<Button>("btnStart").Text);
    }

    [Fact]
    public void ChimeIsTheChosenModesFileWhenItsFlagIsSet()
    {
        string wav = Path.Combine(Path.GetTempPath(), "UniCale.Chime.wav");
        File.WriteAllBytes(wav, new byte[0]);
        // Kitchen flag on and interval flag off, with the same file for both; GetChime reads the
        // setting again on each call.
        Custom.PutIniFile(Custom.Timer_Chime, "1," + wav + ",0," + wav);

        Assert.Equal(wav, ((SoundPlayer)TestEnv.Call(timer, "GetChime")).SoundLocation);
        Control<RadioButton>("rdbInterval").Checked = true;
        Assert.NotNull(((SoundPlayer)TestEnv.Call(timer, "GetChime")).Stream);

        // The interval flag is on but its file is missing, so the built-in sound is expected.
        Custom.PutIniFile(Custom.Timer_Chime, "0,,1," + wav + ".missing");
        Assert.NotNull(((SoundPlayer)TestEnv.Call(timer, "GetChime")).Stream);
        File.Delete(wav);
    }

    [Fact]
    public void PositionAndColoursComeFromTheSettings()
    {
        Assert.Equal(new Point(30, 40), timer.Location);
        // Compared by ARGB because Color equality also compares how the colour was named.
        Assert.Equal(Color.Yellow.ToArgb(), Control<Label>("lblTitle").ForeColor.ToArgb());
        Assert.Equal(Color.Navy.ToArgb(), Control<Label>("lblTitle").BackColor.ToArgb());
        Assert.Equal(Color.Lime.ToArgb(), Control<Label>("lblTime").ForeColor.ToArgb());
        Control<RadioButton>("rdbInterval").Checked = true;
        Assert.Equal(Color.Orange.ToArgb(), Control<Label>("lblTime").ForeColor.ToArgb());
    }
}
