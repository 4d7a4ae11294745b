/*
 * Checks that xmlconfig writes config.xml with the default clusters or with clusters it is given,
 * reads the file back as rows and parameters, saves edits, and refuses files that break its rules.
 * It also checks that local picks its texts from the Lanuage registry value. The tests work on
 * config.xml by relative path, so any test that rewrites the file first sets up its own copy.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace wps.Tests
{
    public class ConfigTests : TempFolder
    {
        /// <summary>
        /// Two clusters, one enabled and one not, each with its own colour triple; the second
        /// address uses the reserved .invalid domain, so it never resolves.
        /// </summary>
        static xmlconfig TwoClusters()
        {
            return new xmlconfig(new[] { "A", "B" }, new[] { "127.0.0.1", "b.invalid" }, new[] { "да", "нет" },
                new[] { new[] { 1, 2, 3 }, new[] { 4, 5, 6 } });
        }

        [Fact]
        public void DefaultConfigIsWrittenOnceAndReadBack()
        {
            // Constructing with no arguments writes the 18-cluster default file; each row comes
            // back as name, address, r, g, b and the enabled flag.
            var config = new xmlconfig();
            Assert.True(config.Valid());
            var data = config.DataArray();
            Assert.Equal(18, data.Count);
            Assert.Equal(new[] { "RU1", config.ipArray[0], "240", "68", "75", "да" }, data[0]);
            Assert.Equal(new[] { "VN1", config.ipArray[17], "121", "130", "0", "нет" }, data[17]);
            Assert.Equal(new[] { "5", "1", "нет", "3" }, config.ParamArray());
            Assert.Equal(config.ipArray, config.IPArray());

            // A second default construction leaves the hand-edited file as it is, so an existing
            // file is not overwritten.
            File.WriteAllText("config.xml", File.ReadAllText("config.xml").Replace("RU1", "Edited"));
            new xmlconfig();
            Assert.Equal("Edited", config.DataArray()[0][0]);
        }

        [Fact]
        public void ClustersGivenByTheCallerAreWritten()
        {
            var config = TwoClusters();
            Assert.True(config.Valid());
            Assert.Equal(new[] { new[] { "A", "127.0.0.1", "1", "2", "3", "да" }, new[] { "B", "b.invalid", "4", "5", "6", "нет" } },
                config.DataArray());
        }

        [Fact]
        public void EditedParametersAndFlagsAreSavedOrRefused()
        {
            var config = TwoClusters();
            // The ints are attempts, interval and thickness, but ParamArray returns attempts,
            // interval, display flag, thickness; so 5 lands at index 3 and true becomes "да" at
            // index 2, and an interval of 0 is accepted.
            Assert.True(config.EditXmlConfigParam(new[] { 7, 0, 5 }, true, new[] { false, true }));
            Assert.Equal(new[] { "7", "0", "да", "5" }, config.ParamArray());
            Assert.Equal("нет", config.DataArray()[0][5]);
            Assert.Equal("да", config.DataArray()[1][5]);
            Assert.True(config.Valid());

            // A file that no longer parses makes the save return false instead of throwing.
            File.WriteAllText("config.xml", "<broken");
            Assert.False(config.EditXmlConfigParam(new[] { 5, 1, 3 }, false, new[] { true, true }));
        }

        [Fact]
        public void ValidRejectsEachBrokenRule()
        {
            var config = new xmlconfig();
            string good = File.ReadAllText("config.xml");
            // Each pair breaks one rule of the good file: attempts of 0, a negative interval,
            // thickness 6, a flag of 1 in either flag, and colour parts of 256 and -1.
            foreach (var (from, to) in new[] {
                ("Попытки=\"5\"", "Попытки=\"0\""),
                ("Интервал=\"1\"", "Интервал=\"-1\""),
                ("Толщина_линий=\"3\"", "Толщина_линий=\"6\""),
                ("Отображение_данных=\"нет\"", "Отображение_данных=\"1\""),
                ("<Включено>да<", "<Включено>1<"),
                ("r=\"240\"", "r=\"256\""),
                ("g=\"68\"", "g=\"-1\"") })
            {
                File.WriteAllText("config.xml", good.Replace(from, to));
                // The replacement text is the assertion message, so a failure shows which rule
                // slipped through.
                Assert.False(config.Valid(), to);
            }
            // A file that doesn't parse is refused by each reader and left free to be written again.
            File.WriteAllText("config.xml", "<broken");
            Assert.False(config.Valid());
            foreach (Action read in new Action[] { () => config.DataArray(), () => config.ParamArray(), () => config.IPArray() })
            {
                File.WriteAllText("config.xml", "<broken");
                Assert.ThrowsAny<XmlException>(read);
            }
            File.WriteAllText("config.xml", good);
            Assert.True(config.Valid());
            // A missing file is invalid as well.
            File.Delete("config.xml");
            Assert.False(config.Valid());
        }

        [Fact]
        public void LanguageFollowsTheRegistryValue()
        {
            // One local instance is reused, so each text follows the registry value at the moment
            // it is read, not at construction.
            var texts = new local();
            Registry.SetValue(Wpc, "Lanuage", "English");
            Assert.Equal("Help", texts.helpmes);
            Assert.Equal("Completed", texts.statusC);
            Assert.Equal("Cluster is unavailable", texts.ernoconclast);
            Registry.SetValue(Wpc, "Lanuage", "Русский");
            Assert.Equal("Помощь", texts.helpmes);
            // A value that is not a string falls back to Russian, and reading a text writes
            // "Русский" back in its place.
            Registry.SetValue(Wpc, "Lanuage", 1);
            Assert.Equal("Помощь", texts.helpmes);
            Assert.Equal("Русский", Registry.GetValue(Wpc, "Lanuage", null));
        }
    }
}
