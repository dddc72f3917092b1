/*
 * Starts the program by invoking its non-public static Main by reflection, each run inside
 * Ui.Fresh. A handler registered for the first form shown records that form's type and leaves
 * through an Exit menu item. The Dutch tests put a localization file beside the program and check
 * that the start moves it into the "nl" culture folder. The other tests check side effects of
 * saving a page: a line in the debug log, and the SettingsChanged counter under the action
 * settings registry key.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// The program's start, each in an application domain of its own, as a new process would be.
    /// </summary>
    public class ProgramTests
    {
        private static string ProgramFolder
        {
            // The program's folder: the localization file, the culture folder and the log file are
            // all found here.
            get { return Path.GetDirectoryName(typeof(BCIndexForm).Assembly.Location); }
        }

        /// <summary>
        /// Runs BCProgram.Main; once it shows its first page, checks that page's type, hands the page
        /// to use, if given, and leaves through the Exit menu item of the page that use gives back.
        /// </summary>
        private static void Start(string culture, string firstPage, Func<Form, Form> use = null)
        {
            // The culture is set on the thread before Main runs, so the start chooses its first
            // page from it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            string shown = null;
            Ui.WhenShown<Form>(form =>
            {
                shown = form.GetType().Name;
                // Exit is clicked on the form that use returns, so use can move to another page
                // and let that one end the program.
                Ui.Click(use == null ? form : use(form), "menuItemExit");
            });
            MethodInfo main = typeof(BCIndexForm).Assembly.GetType("BattConfig.BCProgram").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Main returns only after Exit, so by then the handler has recorded the first page's
            // type.
            main.Invoke(null, new object[] { new string[0] });
            Assert.Equal(firstPage, shown);
        }

        [Fact]
        public void StartOpensTheIndexPageAndExitEndsIt()
        {
            Ui.Fresh(() => Start("en-US", "BCIndexForm"));
        }

        /// <summary>
        /// Runs the test with the Dutch localization file beside the program, which the start
        /// copies into the culture folder.
        /// </summary>
        private static void WithDutchResources(Action test)
        {
            string nl = Path.Combine(ProgramFolder, "BattConfig.resources.dll_nl");
            File.WriteAllText(nl, "resources");
            try
            {
                test();
            }
            finally
            {
                File.Delete(nl);
                // Clean-up runs even when the test fails, removing both the file and the culture
                // folder the start created.
                Directory.Delete(Path.Combine(ProgramFolder, "nl"), true);
            }
        }

        [Fact]
        public void StartWithDutchResourcesOpensTheAboutBoxAndCopiesThemIntoTheCultureFolder()
        {
            WithDutchResources(() =>
            {
                Ui.Fresh(() => Start("nl-NL", "BCAboutBoxForm"));
                // Together with the next check, this shows the file was moved, not copied.
                Assert.Equal("resources", File.ReadAllText(Path.Combine(ProgramFolder, "nl", "BattConfig.resources.dll")));
                Assert.False(File.Exists(Path.Combine(ProgramFolder, "BattConfig.resources.dll_nl")));
            });
        }

        [Fact]
        public void AboutBoxOpenedFromTheIndexAfterADutchStartShowsTheStoredSettingsAndBackKeepsThem()
        {
            WithDutchResources(() => Ui.Fresh(() =>
            {
                // Stored before Start, so the about box reached from the index page must show
                // these values.
                BCSettings.BattClockVersion = "9.8.7";
                BCSettings.LogDebug = true;
                string version = null;
                bool ticked = false;
                Start("nl-NL", "BCAboutBoxForm", first =>
                {
                    Ui.Click(first, "menuItemBack");
                    Ui.Click(BCIndexForm.GetInstance(), "menuItemAbout");
                    Form about = Ui.Shown("BCAboutBoxForm");
                    version = Ui.Text(about, "labelVersion");
                    ticked = Ui.Get<CheckBox>(about, "checkBoxLogDebug").Checked;
                    Ui.Click(about, "menuItemBack");
                    return BCIndexForm.GetInstance();
                });
                Assert.Equal("9.8.7", version);
                Assert.True(ticked);
                Assert.True(BCSettings.LogDebug);
                // Set back because the setting is stored and would otherwise carry into later
                // runs.
                BCSettings.LogDebug = false;
            }));
        }

        [Fact]
        public void WithDebugLoggingOnSavingAPageWritesItsLineToTheLogFileBesideTheProgram()
        {
            string log = Path.Combine(ProgramFolder, "battconfig.log.txt");
            // Deleted first, so the check below sees only this run's lines.
            File.Delete(log);
            Ui.Fresh(() =>
            {
                BCSettings.LogDebug = true;
                Ui.Click(Ui.Open<BCOthersForm>("buttonOthers"), "buttonXUp");
                BCSettings.LogDebug = false;
            });
            // The program keeps the log open until it ends.
            Assert.Contains(" AutoSave()", File.ReadAllText(log));
        }

        [Fact]
        public void EverySaveBumpsTheSettingsChangedCounterUnderTheActionSettingsKey()
        {
            Ui.Fresh(() =>
            {
                // The display program creates the key; without it nothing is counted.
                string path = (string)typeof(BCActions).GetField("actionSettingsPath", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
                // Created and flushed in its own Fresh run, so the next run's loading finds the
                // key.
                Registry.CurrentUser.CreateSubKey(path).Flush();
            });
            Ui.Fresh(() =>
            {
                RegistryKey key = Ui.Get<RegistryKey>(typeof(BCActions), "actionSettingsKey");
                int before = (int)key.GetValue("SettingsChanged", 0);
                Ui.Click(Ui.Open<BCOthersForm>("buttonOthers"), "buttonXUp");
                Ui.Click(BCOthersForm.GetInstance(), "buttonXDown");
                // The X up click and the X down click are one save each, so the counter rises by
                // 2. A missing value counts as 0.
                Assert.Equal(before + 2, key.GetValue("SettingsChanged"));
            });
        }
    }
}
