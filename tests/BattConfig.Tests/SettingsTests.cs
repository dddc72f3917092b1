/*
 * Checks how BCSettings stores, exports, resets and imports values in the registry, through
 * Ui.SettingsKey and fresh loads of the class. Values written in one Ui.Fresh run are expected
 * back in the next run. The export file that ExportFile names is shared between the export and
 * import tests.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace BattConfig.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The export file beside the program, named with the code's backslash.
        /// </summary>
        private static string ExportFile
        {
            get { return Path.GetDirectoryName(typeof(BCSettings).Assembly.Location) + "\\BattClock.reg.txt"; }
        }

        [Fact]
        public void SettingsOfBothVersionsAreReadBackWhenTheClassIsLoadedAfresh()
        {
            Ui.Fresh(() =>
            {
                BCSettings.ThresholdLow = 33;
                BCSettings.ClockX(2, 123);
                // Stored with spaces around it and read back as "tap", so the value is trimmed.
                BCSettings.BattClockPressCommand(1, " tap ");
                BCSettings.FontName(1, "Courier New");
                BCSettings.FontType(1, 0);
                // Flushed so that the second Fresh run reads from the registry what this run
                // wrote.
                Ui.SettingsKey.Flush();
            });
            Ui.Fresh(() =>
            {
                Assert.Equal(33, BCSettings.ThresholdLow);
                Assert.Equal(123, BCSettings.ClockX(2));
                Assert.Equal("tap", BCSettings.BattClockPressCommand(1));
                Assert.Equal("Courier New", BCSettings.FontName(1));
                Assert.Equal(0, BCSettings.FontType(1));
            });
        }

        [Fact]
        public void ExportResetImportBringTheValuesBack()
        {
            Ui.Fresh(() =>
            {
                string message = null;
                BCSettings.TaskBarWindowName = "window name";
                BCSettings.DetectBackgroundX = 17;
                Ui.WhenMessageShown(text => message = text);
                BCSettings.Export();
                // Export reports the file it wrote, prefixed with ">".
                Assert.Equal(">" + ExportFile, message);

                BCSettings.Reset();
                // Reset leaves no values at all under the settings key.
                Assert.Empty(Ui.SettingsKey.GetValueNames());

                Ui.WhenMessageShown(text => message = text);
                Assert.True(BCSettings.Import());
                Assert.Equal("window name", Ui.SettingsKey.GetValue("TaskBarWindowName"));
                Assert.Equal(17, Ui.SettingsKey.GetValue("DetectBackgroundX"));
            });
        }

        [Fact]
        public void ImportWithoutAFileSaysFalse()
        {
            Ui.Fresh(() =>
            {
                File.Delete(ExportFile);
                string message = null;
                Ui.WhenMessageShown(text => message = text);
                Assert.False(BCSettings.Import());
                // A missing file makes Import return false and report the path prefixed with "? ".
                Assert.Equal("? " + ExportFile, message);
            });
        }
    }
}
