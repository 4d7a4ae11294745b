/*
 * Writes values into an INI file through INIFile, reads them back and compares the raw file text.
 * Rewriting a key replaces it in place, and keys stay under their own section in first-written
 * order.
 */
using System.IO;
using Xunit;

namespace wps.Tests
{
    public class IniTests : TempFolder
    {
        [Fact]
        public void ValuesRoundTripThroughTheIniFile()
        {
            var ini = new INIFile("test.ini");
            ini.IniWriteValue("Первый", "a", "1");
            ini.IniWriteValue("Second", "b", "два");
            ini.IniWriteValue("Первый", "c", "3");
            ini.IniWriteValue("Первый", "a", "changed");

            Assert.Equal("changed", ini.IniReadValue("Первый", "a"));
            Assert.Equal("два", ini.IniReadValue("Second", "b"));
            Assert.Equal("3", ini.IniReadValue("Первый", "c"));
            // A missing key, section or file reads as an empty string.
            Assert.Equal("", ini.IniReadValue("Second", "a"));
            Assert.Equal("", ini.IniReadValue("Third", "a"));
            Assert.Equal("", new INIFile("missing.ini").IniReadValue("Первый", "a"));
            Assert.Equal("[Первый]\na=changed\nc=3\n[Second]\nb=два\n", File.ReadAllText("test.ini"));
        }
    }
}
