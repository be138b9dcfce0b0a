/*
 * Writes two settings and reopens the file from its path. It checks that these values come back,
 * and that the defaults Reset wrote for other keys are still there.
 */
using MyLibrary;
using UniCale;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SettingsAreKeptInTheIniFile()
    {
        TestEnv.Reset();
        Custom.PutIniFile(Custom.Clock_Color, "Red,Green,3");
        Custom.iniFile.Replace(Custom.CLOCK, Custom.POSITION, null, null, null, "120", "340");

        // Replacing Custom.iniFile with a new IniFile on the same path makes the checks below read
        // from that new object.
        Custom.iniFile = new IniFile(Custom.iniFile.FileName);
        Assert.Equal(new[] { "Red", "Green", "3" }, Custom.GetIniFile(Custom.Clock_Color));
        // Replace changed only the fourth and fifth fields. The other four keep their defaults.
        Assert.Equal(new[] { "0", "886", "689", "120", "340", "1" }, Custom.GetIniFile(Custom.Clock_Position));
        Assert.Equal(new[] { "0", @"C:\素材集\音素材\100.wav", "0", "" }, Custom.GetIniFile(Custom.Timer_Chime));
    }
}
