/*
 * These tests drive the program's pages through Ui. Each test runs on the UI thread in a fresh
 * application domain, sets values through BCSettings, opens a page from the index page with
 * Ui.Open, clicks controls by field name, and then asserts on the settings or on the control text.
 * A modal form is handled by registering Ui.WhenShown before the click that shows it, because that
 * click returns only after the form closes. The two landscape tests run under a private Xvfb
 * server whose display number is read from its output.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// One test for each slip mended in the stripes, location, font sizes and font picker pages.
    /// </summary>
    public class SlipTests
    {
        /// <summary>
        /// Runs the test as Ui.Fresh does, but on a landscape 640x480 screen: a second Xvfb server
        /// of its own, which the fresh domain's forms reach through DISPLAY.
        /// </summary>
        private static void FreshOnALandscapeScreen(CrossAppDomainDelegate test)
        {
            // With -displayfd 1, Xvfb picks a free display and writes its number to standard
            // output, which the redirect lets the test read. The 640x480 screen is wider than it
            // is tall.
            ProcessStartInfo start = new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -screen 0 640x480x24");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process server = Process.Start(start);
            // Keeps the current DISPLAY so the finally block can restore it for the tests that use
            // the default screen.
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            try
            {
                // ReadLine waits until Xvfb has written its display number, so the forms in the
                // fresh domain connect to this server.
                Environment.SetEnvironmentVariable("DISPLAY", ":" + server.StandardOutput.ReadLine());
                Ui.Fresh(test);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DISPLAY", display);
                // Kill is followed by WaitForExit, so the server has exited before the next test
                // starts.
                server.Kill();
                server.WaitForExit();
            }
        }

        [Fact]
        public void StripesPageVibrationButtonsEditTheSelectedStripe()
        {
            Ui.Fresh(() =>
            {
                const string defaultPattern = "75,-75,150,-150,75,-75,75";
                // The slip took the stripe from the info of row selectionStripe: none for stripe 1,
                // and for stripe 4 row 3's, here empty (0), which led to stripe 1.
                BCSettings.BattClockInfo(3, (int)InfoText.EMPTY);
                // The patterns are cleared first, so the assertions can tell which stripe each OK
                // wrote to.
                BCSettings.StripeMediumVibrate(1, "");
                BCSettings.StripeLowVibrate(1, "");
                BCSettings.StripeLowVibrate(4, "");
                BCStripesForm stripes = Ui.Open<BCStripesForm>("ButtonStripes");

                // Registered before the click, since that click shows the vibrate form modally;
                // the timer then presses OK from within the modal loop, which stores the default
                // pattern that the assertions expect.
                Ui.WhenShown<BCVibrateForm>(vibrate => Ui.Click(vibrate, "menuItemOk"));
                Ui.Click(stripes, "smartButtonVibrateMedium");
                // These three Row1Up steps are what move the second edit to stripe 4, the stripe
                // that the low-vibration assertion checks.
                Ui.Click(stripes, "buttonRow1Up");
                Ui.Click(stripes, "buttonRow1Up");
                Ui.Click(stripes, "buttonRow1Up");
                Ui.WhenShown<BCVibrateForm>(vibrate => Ui.Click(vibrate, "menuItemOk"));
                Ui.Click(stripes, "smartButtonVibrateLow");

                Assert.Equal(defaultPattern, BCSettings.StripeMediumVibrate(1));
                Assert.Equal(defaultPattern, BCSettings.StripeLowVibrate(4));
                // Stripe 1's low pattern staying empty shows that the edit on stripe 4 did not
                // fall back to stripe 1.
                Assert.Equal("", BCSettings.StripeLowVibrate(1));
            });
        }

        [Fact]
        public void LocationPageRowsAndColumnsUpKeepAnAreaWithinTwelveCells()
        {
            Ui.Fresh(() =>
            {
                // Area 1 starts at 2 x 5 = 10 cells and area 2 at 5 x 2 = 10 cells, so every Up
                // step tested would cross 12 except 2 x 6.
                BCSettings.Rows(1, 2);
                BCSettings.Columns(1, 5);
                BCSettings.Rows(2, 5);
                BCSettings.Columns(2, 2);
                try
                {
                    BCLocationForm location = Ui.Open<BCLocationForm>("buttonLocation");

                    Ui.Click(location, "buttonRowsUp");
                    Ui.Click(location, "buttonColumnsUp");
                    Ui.Click(location, "buttonRow1Up");
                    Ui.Click(location, "buttonColumnsUp");

                    // Area 1: 3 x 5 would be 15 cells, 2 x 6 is 12; area 2: 5 x 3 would be 15.
                    Assert.Equal(2, BCSettings.Rows(1));
                    Assert.Equal(6, BCSettings.Columns(1));
                    Assert.Equal(2, BCSettings.Columns(2));
                }
                finally
                {
                    // Back to the sizes every area starts with, since the content page fails when
                    // the enabled areas together hold more than 12 cells.
                    BCSettings.Rows(1, 2);
                    // With one column each, the two areas hold 2 + 2 = 4 cells, well within the
                    // limit.
                    BCSettings.Columns(1, 1);
                    BCSettings.Rows(2, 2);
                    BCSettings.Columns(2, 1);
                }
            });
        }

        [Fact]
        public void LocationPageSameForLandscapeOnALandscapeScreenShowsAndKeepsThePortraitValues()
        {
            FreshOnALandscapeScreen(() =>
            {
                // Portrait and landscape values differ, so the assertions can tell which set the
                // page shows and which set was copied.
                BCSettings.ClockX(1, 10);
                BCSettings.ClockY(1, 20);
                BCSettings.ClockWidth(1, 30);
                BCSettings.ClockHeight(1, 40);
                BCSettings.ClockXLandscape(1, 99);
                BCSettings.ClockYLandscape(1, 98);
                BCSettings.ClockWidthLandscape(1, 97);
                BCSettings.ClockHeightLandscape(1, 96);
                BCLocationForm location = Ui.Open<BCLocationForm>("buttonLocation");
                // On the landscape screen the page first shows the landscape X, 99, not the
                // portrait 10.
                Assert.Equal("99", Ui.Text(location, "numericUpDownClockX"));

                Ui.Click(location, "buttonSameLandscape");

                Assert.Equal("10", Ui.Text(location, "numericUpDownClockX"));
                Assert.Equal("40", Ui.Text(location, "numericUpDownClockHeight"));
                Assert.Equal(10, BCSettings.ClockXLandscape(1));
                Assert.Equal(20, BCSettings.ClockYLandscape(1));
                Assert.Equal(30, BCSettings.ClockWidthLandscape(1));
                Assert.Equal(40, BCSettings.ClockHeightLandscape(1));
            });
        }

        [Fact]
        public void FontSizesPageSameForLandscapeCopiesAllTwelveRows()
        {
            Ui.Fresh(() =>
            {
                for (int row = 1; row <= 12; row++)
                {
                    // Portrait sizes run from 11 to 22 against a landscape 8, so any row left
                    // uncopied keeps 8 and fails its assertion.
                    BCSettings.FontSize(row, 10 + row);
                    BCSettings.FontSizeLandscape(row, 8);
                }
                Ui.Click(Ui.Open<BCFontsizesForm>("buttonFontsizes"), "buttonSameLandscape");

                for (int row = 1; row <= 12; row++)
                {
                    Assert.Equal(10 + row, BCSettings.FontSizeLandscape(row));
                }
            });
        }

        [Fact]
        public void FontPickerNameChoiceInLandscapeStepsTheLandscapeSizeAndLeavesThePortraitSize()
        {
            FreshOnALandscapeScreen(() =>
            {
                // Without a landscape screen, the picker would step the portrait size and the test
                // would not cover the landscape path.
                Assert.False(BCActions.IsPortrait());
                BCSettings.FontSize(1, 20);
                BCSettings.FontSizeLandscape(1, 30);

                // The step up lasts the two seconds the picker waits; a watch sees it.
                int highest = 0;
                bool picked = false;
                // Polls the landscape size of row 1 every 10 ms until picked is set, keeping the
                // highest value it sees.
                Thread watch = new Thread(() =>
                {
                    while (!picked)
                    {
                        highest = Math.Max(highest, BCSettings.FontSizeLandscape(1));
                        Thread.Sleep(10);
                    }
                });
                watch.Start();
                // The picker's callback registers the selector's callback before clicking the font
                // name, because that click opens the selector modally.
                Ui.WhenShown<BCFontPickerForm>(picker =>
                {
                    Ui.WhenShown<BCInfoSelectorForm>(selector =>
                    {
                        ListBox list = Ui.Get<ListBox>(selector, "listBoxInfo");
                        list.SelectedIndex = list.Items.IndexOf("Tahoma");
                        Ui.Click(selector, "menuItemOk");
                    });
                    Ui.Click(picker, "smartButtonFontName");
                    Ui.Click(picker, "menuItemOk");
                });
                // This click opens the picker and returns only after both modal forms have closed,
                // so picked is set once the picker has finished.
                Ui.Click(Ui.Open<BCFontsizesForm>("buttonFontsizes"), "numericUpDownFontSize1");
                picked = true;
                watch.Join();

                // 31 is the landscape size 30 plus the temporary step of one; the next two checks
                // show it went back to 30 and the portrait 20 was untouched.
                Assert.Equal(31, highest);
                Assert.Equal(30, BCSettings.FontSizeLandscape(1));
                Assert.Equal(20, BCSettings.FontSize(1));
            });
        }
    }
}
