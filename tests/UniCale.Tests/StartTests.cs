/*
 * Deletes the settings file, then runs UniCale.exe under mono in the test folder. It waits up to
 * 300 × 100 ms, about 30 s, for StopWatch/Color to appear, then kills the process. The last checks
 * cover the sections, the total key count and one default that the first start wrote.
 */
using System.Diagnostics;
using System.IO;
using MyLibrary;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstStartWritesEverySettingWithItsDefault()
    {
        string ini = Path.Combine(TestEnv.Folder, "UniCale.ini");
        File.Delete(ini);
        ProcessStartInfo info = new ProcessStartInfo("mono", "UniCale.exe") { WorkingDirectory = TestEnv.Folder, UseShellExecute = false };
        using (Process unicale = Process.Start(info))
        {
            try
            {
                // StopWatch/Color serves as the marker that the first start has finished writing
                // defaults. The loop ends as soon as it is non-empty.
                for (int i = 0; i < 300 && new IniFile(ini).GetStrValue("StopWatch", "Color") == ""; i++)
                    System.Threading.Thread.Sleep(100);
                // The process must still be running at this point, so the start did not end early.
                Assert.False(unicale.HasExited);
            }
            finally
            {
                unicale.Kill();
            }
        }

        IniFile file = new IniFile(ini);
        Assert.Equal(new[] { "General", "Calendar", "ClockPanel", "EasyTimer", "StopWatch" }, file.GetSectionList());
        int keys = 0;
        foreach (string section in file.GetSectionList()) keys += file.GetKeyList(section).Length;
        // The five sections hold 13 keys in all.
        Assert.Equal(13, keys);
        Assert.Equal("2,811,66,822,11,1", file.GetStrValue("Calendar", "Position"));
        File.Delete(ini);
    }
}
