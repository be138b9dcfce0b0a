/*
 * Opens EasyTimer and the settings dialog together. It checks that the dialog writes the StartUp
 * flags, that it reads the timer's current on-screen position, and that the timer saves the
 * position on exit. Environment is qualified with global:: so the name does not resolve to
 * System.Environment.
 */
using System.Drawing;
using System.Windows.Forms;
using UniCale;
using Xunit;

public class SettingsDialogTests
{
    [Fact]
    public void TabsReadAndWriteTheSettings()
    {
        TestEnv.Reset();
        Custom.PutIniFile(Custom.Timer_Position, "2,0,0,250,260,0");
        EasyTimer timer = new EasyTimer();
        timer.Show();
        // Mode 2 places the timer at the second pair, (250,260). The timer is then moved so the
        // dialog can pick up the new spot.
        Assert.Equal(new Point(250, 260), timer.Location);
        timer.Location = new Point(1100, 900);

        using (global::UniCale.Environment dialog = new global::UniCale.Environment())
        {
            dialog.Show();
            CheckBox startTimer = TestEnv.Get<CheckBox>(dialog, "chkEasyTimer");
            Assert.False(startTimer.Checked);
            startTimer.Checked = true;
            TestEnv.Get<Button>(dialog, "btnSetup").PerformClick();
            // Checking the EasyTimer box sets the third of the four StartUp flags.
            Assert.Equal("0,0,1,0", Custom.iniFile.GetStrValue(Custom.GENERAL, "StartUp"));

            TestEnv.Get<TabControl>(dialog, "tabUniCale").SelectedTab = TestEnv.Get<TabPage>(dialog, "tabEasyTimer");
            Assert.Equal(0, TestEnv.Get<NumericUpDown>(dialog, "updEasyPosX").Value);
            // The current-position button copies the live location of the open timer, (1100,900),
            // into the X and Y fields.
            TestEnv.Get<Button>(dialog, "btnEasyCurPos").PerformClick();
            Assert.Equal(1100, TestEnv.Get<NumericUpDown>(dialog, "updEasyPosX").Value);
            Assert.Equal(900, TestEnv.Get<NumericUpDown>(dialog, "updEasyPosY").Value);
            TestEnv.Get<Button>(dialog, "btnSetup").PerformClick();
        }

        TestEnv.Call(timer, "btnExit_Click", null, System.EventArgs.Empty);
        // On exit, mode 2 is kept and (1100,900) ends up in both coordinate pairs.
        Assert.Equal("2,1100,900,1100,900,0", Custom.iniFile.GetStrValue(Custom.TIMER, Custom.POSITION));
    }
}
