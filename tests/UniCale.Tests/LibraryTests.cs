/*
 * Exercises MyLibrary helpers directly: list values in IniFile, the CSV round trip of StringList,
 * its replace and sort methods, and small UI helpers. Only the first test needs a settings file,
 * so only it resets one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyLibrary;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void IniListsArePaddedReplacedAndAppended()
    {
        IniFile ini = TestEnv.Reset();
        ini.PutStrValue("Test", "Pad", "5");
        // GetIntArray fills fields the value lacks with the given defaults, so "5" with defaults
        // 0,0,0 reads as 5,0,0.
        Assert.Equal(new[] { 5, 0, 0 }, ini.GetIntArray("Test", "Pad", 0, 0, 0));

        ini.Replace("Test", "Position", null, null, null, "120", "340");
        // Each null argument to Replace writes an empty field, so later values keep their
        // positions. Three nulls followed by 120 and 340 give ",,,120,340".
        Assert.Equal(",,,120,340", ini.GetStrValue("Test", "Position"));

        ini.Append("Test", "List", "a", "b");
        Assert.Equal("a,b", ini.GetStrValue("Test", "List"));
    }

    [Fact]
    public void CsvKeepsEmptyLastFieldsAndQuotesDelimitersAndLineFeeds()
    {
        string file = Path.GetTempFileName();
        try
        {
            StringList list = new StringList(';');
            // Trailing empty fields, a field that contains the delimiter, and a field that
            // contains a line feed must all come back unchanged after the write and the read.
            list.Add("a;b", "line\nfeed", "", "");
            list.Add("x", "");
            list.WriteStringList(file);

            StringList read = new StringList(';');
            Assert.Equal(2, read.ReadStringList(file));
            Assert.Equal(new[] { "a;b", "line\nfeed", "", "" }, read.Extract(0));
            Assert.Equal(new[] { "x", "" }, read.Extract(1));

            // Replacing at a row that does not exist, or by a key that matches no row, returns an
            // empty string instead of throwing.
            Assert.Equal("", read.Replace(5, 0, "z"));
            Assert.Equal("", read.Replace("none", new[] { 0 }, 0, "z"));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void SortsTakeBlankAndMissingCells()
    {
        StringList list = new StringList(',');
        list.Add("3", "b");
        list.Add("", "a");
        list.Add("1");
        list.SortInt(0);
        // In the integer sort a blank cell sorts before the numbers.
        Assert.Equal(new[] { "", "1", "3" }, new[] { list.Extract(0)[0], list.Extract(1)[0], list.Extract(2)[0] });

        list.SortString(1);
        // In the string sort, row "1" has no column 1 at all, and it sorts ahead of "a" and "b".
        Assert.Equal(new[] { "1", "", "3" }, new[] { list.Extract(0)[0], list.Extract(1)[0], list.Extract(2)[0] });
    }

    [Fact]
    public void HelpersTakeNoValuesNarrowControlsAndNoSelection()
    {
        Assert.Equal("", Common.Combine(","));
        // On a label 4 pixels wide, the whole name is cut down to just "...".
        Assert.Equal("...", Common.AdjustString(new Label { Width = 4 }, "記念日の名称"));

        using (ColorComboBox combo = new ColorComboBox())
        {
            combo.SelectedIndex = -1;
            Assert.Equal(Color.Empty, combo.SelectedColor);
        }
    }
}
