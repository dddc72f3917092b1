/*
 * Tests the colours page and the others page by clicking their controls and checking both what the
 * controls show and what ends up in BCSettings or the settings registry key. Each test runs its
 * body inside Ui.Fresh. It seeds settings first, opens a page by clicking its index button through
 * Ui.Open, and only then steps, types and clicks. A colour picker or vibration dialog is answered
 * by a handler queued with Ui.WhenShown just before the click that shows it. PickColour is also
 * used by PageTests for the stripe colours. ForeColor packs a control's colour in the same way
 * BCSettings.RGB does, so a drawn colour compares directly with a stored one.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// The colours page and the others page, each merged from an older and a newer version: the
    /// controls of both versions show and store their settings.
    /// </summary>
    public class MergedPageTests
    {
        /// <summary>
        /// Reads the named control's ForeColor and packs only its red, green and blue through
        /// BCSettings.RGB, leaving alpha out, so the result equals a stored colour. For example, a
        /// button drawn in (10, 20, 30) gives RGB(10, 20, 30).
        /// </summary>
        private static int ForeColor(Form page, string name)
        {
            Color color = Ui.Get<Control>(page, name).ForeColor;
            return BCSettings.RGB(color.R, color.G, color.B);
        }
        /// <summary>
        /// In the shown colour picker, types the red, green and blue values, presses Return and
        /// takes the colour with Ok.
        /// </summary>
        internal static void PickColour(BCPicker picker, int r, int g, int b)
        {
            // The picker's three number fields are fetched as TextBox and their text is set
            // directly, not stepped. One Return on the blue field follows all three texts, and
            // only then is Ok clicked.
            Ui.Get<TextBox>(picker, "RedNumericUpDown").Text = r.ToString();
            Ui.Get<TextBox>(picker, "GreenNumericUpDown").Text = g.ToString();
            Ui.Get<TextBox>(picker, "BlueNumericUpDown").Text = b.ToString();
            Ui.Enter(Ui.Get<TextBox>(picker, "BlueNumericUpDown"));
            Ui.Click(picker, "menuItemOk");
        }

        [Fact]
        public void ColoursPageStepsTheThresholdsWithinTheirLimits()
        {
            // Thresholds are seeded at the edges: low at 100 and low memory at 0, so the first two
            // clicks test the limits.
            Ui.Fresh(() =>
            {
                BCSettings.ThresholdLow = 100;
                BCSettings.ThresholdMedium = 60;
                BCSettings.ThresholdLowMemory = 0;
                BCSettings.ThresholdMediumMemory = 40;

                BCColorsForm page = Ui.Open<BCColorsForm>("buttonColors");
                Assert.Equal("100", Ui.Text(page, "numericUpDownLow"));
                Assert.Equal("60", Ui.Text(page, "numericUpDownMedium"));
                Assert.Equal("0", Ui.Text(page, "numericUpDownLowMemory"));
                Assert.Equal("40", Ui.Text(page, "numericUpDownMediumMemory"));

                // Stepping low up from 100 and low memory down from 0 leaves both unchanged, so
                // 100 is the upper limit and 0 the lower limit of these steppers.
                Ui.Click(page, "buttonLUp");
                Ui.Click(page, "buttonLMemoryDown");
                Assert.Equal("100", Ui.Text(page, "numericUpDownLow"));
                Assert.Equal("0", Ui.Text(page, "numericUpDownLowMemory"));

                // Each of these clicks moves one step away from a limit and is stored at once,
                // without leaving the page: low 100 to 99, medium 60 to 61, low memory 0 to 1,
                // medium memory 40 to 39.
                Ui.Click(page, "buttonLDown");
                Ui.Click(page, "buttonMUp");
                Ui.Click(page, "buttonLMemoryUp");
                Ui.Click(page, "buttonMMemoryDown");
                Assert.Equal(99, BCSettings.ThresholdLow);
                Assert.Equal(61, BCSettings.ThresholdMedium);
                Assert.Equal(1, BCSettings.ThresholdLowMemory);
                Assert.Equal(39, BCSettings.ThresholdMediumMemory);
            });
        }

        [Fact]
        public void ColoursPagePicksTheDigitThresholdAndBackgroundColours()
        {
            Ui.Fresh(() =>
            {
                // Sets the foreground colour of clock digit 5; the page shows it as the fore
                // colour of buttonColor5.
                BCSettings.ClockForeground(5, BCSettings.RGB(1, 2, 3));
                BCSettings.ThresholdHighColor = BCSettings.RGB(4, 5, 6);
                BCSettings.ClockBackImage = @"\Images\back.png";
                // The landscape image starts empty, so the same-as-landscape click below visibly
                // copies the portrait path into it.
                BCSettings.ClockBackImageLandscape = "";

                BCColorsForm page = Ui.Open<BCColorsForm>("buttonColors");
                Assert.Equal(BCSettings.RGB(1, 2, 3), ForeColor(page, "buttonColor5"));
                Assert.Equal(BCSettings.RGB(4, 5, 6), ForeColor(page, "buttonColourHigh"));

                // The handler is queued before the click that shows the picker. After Ok the page
                // is still visible, and both the stored colour and the button's fore colour carry
                // the picked value.
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 10, 20, 30));
                Ui.Click(page, "buttonColor5");
                Assert.True(page.Visible);
                Assert.Equal(BCSettings.RGB(10, 20, 30), BCSettings.ClockForeground(5));
                Assert.Equal(BCSettings.RGB(10, 20, 30), ForeColor(page, "buttonColor5"));

                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 40, 50, 60));
                Ui.Click(page, "buttonColourHigh");
                Assert.Equal(BCSettings.RGB(40, 50, 60), BCSettings.ThresholdHighColor);

                // The background sets the gradient's right colour too; the gradient only that one.
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 70, 80, 90));
                Ui.Click(page, "buttonBackground");
                Assert.Equal(BCSettings.RGB(70, 80, 90), BCSettings.ClockBackground);
                Assert.Equal(BCSettings.RGB(70, 80, 90), BCSettings.ClockBackgroundRight);
                // Picking the gradient after the background changes only the right colour from
                // (70, 80, 90) to (0, 0, 255); the left background keeps (70, 80, 90).
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 0, 0, 255));
                Ui.Click(page, "smartButtonGradient");
                Assert.Equal(BCSettings.RGB(70, 80, 90), BCSettings.ClockBackground);
                Assert.Equal(BCSettings.RGB(0, 0, 255), BCSettings.ClockBackgroundRight);

                // Copies the portrait background image path into the landscape setting, turning ""
                // into \Images\back.png.
                Ui.Click(page, "buttonSameLandscape");
                Assert.Equal(@"\Images\back.png", BCSettings.ClockBackImageLandscape);
            });
        }

        [Fact]
        public void ColoursPageShowsAndStoresTheColoursAndValuesOfEachRowsInfo()
        {
            Ui.Fresh(() =>
            {
                // The EClockInfo value cast to int indexes the per-info colour and value settings
                // and the BCContentForm.texts label list.
                int battery = (int)BCSettings.EClockInfo.CLOCKINFO_BATT;
                // Row 2 shows the battery info, and the page opens on row 1, so one Up click
                // brings row 2 into view.
                BCSettings.BattClockInfo(2, battery);
                BCSettings.ColorLow(battery, BCSettings.RGB(1, 2, 3));
                BCSettings.ColorLowValue(battery, 25);
                BCSettings.ColorHighValue(battery, 50);

                BCColorsForm page = Ui.Open<BCColorsForm>("buttonColors");
                Assert.Equal("1", Ui.Text(page, "smartButtonInfoNumber"));
                Ui.Click(page, "buttonRow1Up");
                Assert.Equal("2", Ui.Text(page, "smartButtonInfoNumber"));
                Assert.Equal(BCContentForm.texts[battery], Ui.Text(page, "smartButtonInfoText"));
                Assert.Equal("25", Ui.Text(page, "numericUpDownLowValue"));
                Assert.Equal("50", Ui.Text(page, "numericUpDownHigh"));
                Assert.Equal(BCSettings.RGB(1, 2, 3), ForeColor(page, "smartButtonColourLow"));

                // The low and high value steppers write to the info of the shown row: 25 becomes
                // 26 and 50 becomes 49.
                Ui.Click(page, "buttonLowUp");
                Ui.Click(page, "buttonHighDown");
                Assert.Equal(26, BCSettings.ColorLowValue(battery));
                Assert.Equal(49, BCSettings.ColorHighValue(battery));

                // Each picker handler is queued just before its own click, so the three pickers
                // are answered one after another with their own colours.
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 10, 20, 30));
                Ui.Click(page, "smartButtonColourLow");
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 40, 50, 60));
                Ui.Click(page, "smartButtonColourMedium");
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 70, 80, 90));
                Ui.Click(page, "smartButtonColourHigh");
                Assert.Equal(BCSettings.RGB(10, 20, 30), BCSettings.ColorLow(battery));
                Assert.Equal(BCSettings.RGB(40, 50, 60), BCSettings.ColorMedium(battery));
                Assert.Equal(BCSettings.RGB(70, 80, 90), BCSettings.ColorHigh(battery));
                Assert.Equal(BCSettings.RGB(10, 20, 30), ForeColor(page, "smartButtonColourLow"));

                // The row stepper wraps from 1 to 12 and from 12 to 1.
                Ui.Click(page, "buttonRow1Down");
                // Starting from row 2, the first Down gives row 1 and this second Down gives row
                // 12; one Up then returns to 1.
                Ui.Click(page, "buttonRow1Down");
                Assert.Equal("12", Ui.Text(page, "smartButtonInfoNumber"));
                Ui.Click(page, "buttonRow1Up");
                Assert.Equal("1", Ui.Text(page, "smartButtonInfoNumber"));
            });
        }

        [Fact]
        public void PickingTheColoursOfAHighNumberedInfoLeavesTheOtherInfosColoursAlone()
        {
            Ui.Fresh(() =>
            {
                int battery = (int)BCSettings.EClockInfo.CLOCKINFO_BATT;
                // Row 1 shows this info, so its colours are edited without stepping the row.
                int recharge = (int)BCSettings.EClockInfo.CLOCKINFO_TOTAL_UPTIME_RECHARGE_MINUTES;
                BCSettings.BattClockInfo(1, recharge);
                // The battery info's medium and high colours are seeded so that a write for the
                // recharge info landing on the battery's settings would show in the last two
                // asserts.
                BCSettings.ColorMedium(battery, BCSettings.RGB(1, 2, 3));
                BCSettings.ColorHigh(battery, BCSettings.RGB(4, 5, 6));

                BCColorsForm page = Ui.Open<BCColorsForm>("buttonColors");
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 10, 20, 30));
                Ui.Click(page, "smartButtonColourLow");
                Ui.WhenShown<BCPicker>(picker => PickColour(picker, 40, 50, 60));
                Ui.Click(page, "smartButtonColourMedium");

                Assert.Equal(BCSettings.RGB(10, 20, 30), BCSettings.ColorLow(recharge));
                Assert.Equal(BCSettings.RGB(40, 50, 60), BCSettings.ColorMedium(recharge));
                Assert.Equal(BCSettings.RGB(1, 2, 3), BCSettings.ColorMedium(battery));
                Assert.Equal(BCSettings.RGB(4, 5, 6), BCSettings.ColorHigh(battery));
            });
        }

        [Fact]
        public void VibrationDialogEditsTestsAndReturnsARowsPatternAndCancelClearsIt()
        {
            Ui.Fresh(() =>
            {
                // CreateSubKey opens the key or creates it under the current user. Its
                // SettingsChanged count is read before the dialog's Test click so the increase of
                // one can be checked.
                RegistryKey action = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\ActionSettings");
                int battery = (int)BCSettings.EClockInfo.CLOCKINFO_BATT;
                BCSettings.BattClockInfo(2, battery);
                // A pattern is stored as comma-separated numbers, some negative.
                BCSettings.VibrateHigh(battery, "100,-50,200");

                BCColorsForm page = Ui.Open<BCColorsForm>("buttonColors");
                Ui.Click(page, "buttonRow1Up");
                // A row with a stored pattern draws its vibrate button in orange. After Cancel
                // empties the pattern, the button turns white.
                Assert.Equal(Color.Orange.ToArgb(), Ui.Get<Control>(page, "smartButtonVibrateHigh").ForeColor.ToArgb());
                int changes = (int)action.GetValue("SettingsChanged", 0);
                Ui.WhenShown<BCVibrateForm>(dialog =>
                {
                    // The dialog spreads the pattern over its numbered fields, one number each;
                    // fields past the pattern show 0.
                    Assert.Equal("100", Ui.Text(dialog, "numericUpDownDuration"));
                    Assert.Equal("-50", Ui.Text(dialog, "numericUpDownDuration2"));
                    Assert.Equal("200", Ui.Text(dialog, "numericUpDownDuration3"));
                    Assert.Equal("0", Ui.Text(dialog, "numericUpDownDuration4"));
                    // buttonSizeUp steps field 1 from 100 to 101 and buttonSizeDown3 steps field 3
                    // from 200 to 199; field 4 is typed as -20.
                    Ui.Click(dialog, "buttonSizeUp");
                    Ui.Click(dialog, "buttonSizeDown3");
                    Ui.Get<TextBox>(dialog, "numericUpDownDuration4").Text = "-20";
                    // Test writes the joined pattern to VibrateTest in the settings key and raises
                    // ActionSettings' SettingsChanged by one, before the dialog is closed.
                    Ui.Click(dialog, "buttonTest");
                    Assert.Equal("101,-50,199,-20", Ui.SettingsKey.GetValue("VibrateTest"));
                    Assert.Equal(changes + 1, action.GetValue("SettingsChanged"));
                    Ui.Click(dialog, "menuItemOk");
                });
                Ui.Click(page, "smartButtonVibrateHigh");
                Assert.True(page.Visible);
                Assert.Equal("101,-50,199,-20", BCSettings.VibrateHigh(battery));

                // Cancel does not keep the stored pattern here: it stores an empty string.
                Ui.WhenShown<BCVibrateForm>(dialog => Ui.Click(dialog, "menuItemCancel"));
                Ui.Click(page, "smartButtonVibrateHigh");
                Assert.Equal("", BCSettings.VibrateHigh(battery));
                Assert.Equal(Color.White.ToArgb(), Ui.Get<Control>(page, "smartButtonVibrateHigh").ForeColor.ToArgb());

                // With no pattern the dialog offers the default one.
                Ui.WhenShown<BCVibrateForm>(dialog =>
                {
                    Assert.Equal("75", Ui.Text(dialog, "numericUpDownDuration"));
                    // Field 8 shows 0 and the stored default string has seven numbers, so a field
                    // at 0 is not written into the pattern.
                    Assert.Equal("75", Ui.Text(dialog, "numericUpDownDuration7"));
                    Assert.Equal("0", Ui.Text(dialog, "numericUpDownDuration8"));
                    Ui.Click(dialog, "menuItemOk");
                });
                Ui.Click(page, "smartButtonVibrateHigh");
                Assert.Equal("75,-75,150,-150,75,-75,75", BCSettings.VibrateHigh(battery));
            });
        }

        [Fact]
        public void OthersPageShowsAndStoresTheOlderVersionsSettings()
        {
            Ui.Fresh(() =>
            {
                BCSettings.DetectBackground = true;
                BCSettings.DetectBackgroundX = 7;
                BCSettings.DetectBackgroundY = 9;
                BCSettings.CircularSeconds = 5;
                BCSettings.BatteryPollSeconds = 30;
                // Log-to-file seconds starts at 1, its lower limit: the Down click below leaves
                // the field at "1".
                BCSettings.LogToFileSeconds = 1;
                BCSettings.TaskBarWindowName = "bar";
                BCSettings.BattClockPressCommand(1, "command");

                BCOthersForm page = Ui.Open<BCOthersForm>("buttonOthers");
                Assert.True(Ui.Get<CheckBox>(page, "checkBoxDetectBackground").Checked);
                Assert.Equal("7", Ui.Text(page, "numericUpDownBackgroundX"));
                Assert.Equal("9", Ui.Text(page, "numericUpDownBackgroundY"));
                Assert.Equal("5", Ui.Text(page, "numericUpDownCircularSeconds"));
                Assert.Equal("30", Ui.Text(page, "numericUpDownBatteryPoll"));
                Assert.Equal("1", Ui.Text(page, "numericUpDownLogToFileSeconds"));
                Assert.Equal("bar", Ui.Text(page, "textBoxWindowName"));
                Assert.Equal("command", Ui.Text(page, "textBoxBattClockPressCommand"));

                Ui.Click(page, "buttonXUp");
                Ui.Click(page, "buttonYDown");
                Ui.Click(page, "buttonCircularSecondsUp");
                Ui.Click(page, "buttonBatteryPollDown");
                Ui.Click(page, "buttonLogToFileDown");
                Assert.Equal(8, BCSettings.DetectBackgroundX);
                Assert.Equal(8, BCSettings.DetectBackgroundY);
                // These two intervals are read back from the raw settings key as ints: circular 5
                // to 6 and battery poll 30 to 29.
                Assert.Equal(6, Ui.SettingsKey.GetValue("CircularSeconds"));
                Assert.Equal(29, Ui.SettingsKey.GetValue("BatteryPollSeconds"));
                Assert.Equal("1", Ui.Text(page, "numericUpDownLogToFileSeconds"));
                Ui.Click(page, "buttonLogToFileUp");
                Assert.Equal(2, Ui.SettingsKey.GetValue("LogToFileSeconds"));

                // The window name is stored on Return, while the page is still open.
                TextBox window = Ui.Get<TextBox>(page, "textBoxWindowName");
                window.Text = "taskbar";
                Ui.Enter(window);
                Assert.Equal("taskbar", BCSettings.TaskBarWindowName);

                // The command is typed with surrounding spaces and no Return. Leaving the page
                // through the index menu item stores it trimmed to "tap", together with the
                // cleared DetectBackground check box.
                Ui.Get<TextBox>(page, "textBoxBattClockPressCommand").Text = " tap ";
                Ui.Click(Ui.Get<CheckBox>(page, "checkBoxDetectBackground"));
                Ui.Click(page, "menuItemIndex");
                Assert.Equal("tap", BCSettings.BattClockPressCommand(1));
                Assert.False(BCSettings.DetectBackground);
            });
        }

        [Fact]
        public void OthersPageShowsAndStoresTheNewerVersionsIntervalsAndScreenOffMonitor()
        {
            Ui.Fresh(() =>
            {
                BCSettings.MonitorWithScreenOff = false;
                // The tower info interval is written straight into the settings key, not through a
                // BCSettings property.
                Ui.SettingsKey.SetValue("TowerInfoSeconds", 45);

                BCOthersForm page = Ui.Open<BCOthersForm>("buttonOthers");
                Assert.False(Ui.Get<CheckBox>(page, "checkBoxMonitorScreenOff").Checked);
                // buttonUp steps through the interval list; thirteen clicks from the start reach
                // the tower info entry.
                for (int i = 0; i < 13; i++)
                {
                    Ui.Click(page, "buttonUp");
                }
                Assert.Equal(Ui.Text(page, "labelTowerInfoSeconds"), Ui.Text(page, "labelSeconds"));
                Assert.Equal("45", Ui.Text(page, "numericUpDownSeconds"));
                // A fourteenth Up still shows tower info, so the list stops at its last entry
                // rather than wrapping.
                Ui.Click(page, "buttonUp");
                Assert.Equal(Ui.Text(page, "labelTowerInfoSeconds"), Ui.Text(page, "labelSeconds"));

                Ui.Click(page, "buttonSecondsUp");
                Assert.Equal(46, Ui.SettingsKey.GetValue("TowerInfoSeconds"));
                TextBox seconds = Ui.Get<TextBox>(page, "numericUpDownSeconds");
                // Typing 1 and pressing Return stores 1. A Down click at 1 leaves both the text
                // and the stored value at 1, so 1 is the lower limit.
                seconds.Text = "1";
                Ui.Enter(seconds);
                Ui.Click(page, "buttonSecondsDown");
                Assert.Equal("1", seconds.Text);
                Assert.Equal(1, Ui.SettingsKey.GetValue("TowerInfoSeconds"));

                // The screen-off check box is stored when the page is left with Next.
                Ui.Click(Ui.Get<CheckBox>(page, "checkBoxMonitorScreenOff"));
                Ui.Click(page, "menuItemNext");
                Assert.True(BCSettings.MonitorWithScreenOff);
            });
        }

        [Fact]
        public void OthersPageListShowsWhatTheDedicatedStepperSetAndTheReverse()
        {
            Ui.Fresh(() =>
            {
                BCSettings.CircularSeconds = 5;
                BCSettings.BatteryPollSeconds = 30;

                BCOthersForm page = Ui.Open<BCOthersForm>("buttonOthers");
                TextBox seconds = Ui.Get<TextBox>(page, "numericUpDownSeconds");
                // The interval list opens on circular seconds, showing the same 5 as the dedicated
                // field.
                Assert.Equal(Ui.Text(page, "labelCircularSeconds"), Ui.Text(page, "labelSeconds"));
                Assert.Equal("5", seconds.Text);

                // The dedicated stepper and the list mirror each other: the dedicated Up shows 6
                // in the list, and the list Up shows 7 in the dedicated field and stores 7.
                Ui.Click(page, "buttonCircularSecondsUp");
                Assert.Equal("6", seconds.Text);
                Ui.Click(page, "buttonSecondsUp");
                Assert.Equal("7", Ui.Text(page, "numericUpDownCircularSeconds"));
                Assert.Equal(7, Ui.SettingsKey.GetValue("CircularSeconds"));

                // Two Ups move the list from circular seconds to battery poll seconds, which shows
                // the stored 30.
                Ui.Click(page, "buttonUp");
                Ui.Click(page, "buttonUp");
                Assert.Equal(Ui.Text(page, "labelBatteryPollSeconds"), Ui.Text(page, "labelSeconds"));
                Assert.Equal("30", seconds.Text);
                // The list Down gives 29 in the dedicated field; two dedicated Ups then give 31 in
                // both the list and the key.
                Ui.Click(page, "buttonSecondsDown");
                Assert.Equal("29", Ui.Text(page, "numericUpDownBatteryPoll"));
                Ui.Click(page, "buttonBatteryPollUp");
                Ui.Click(page, "buttonBatteryPollUp");
                Assert.Equal("31", seconds.Text);
                Assert.Equal(31, Ui.SettingsKey.GetValue("BatteryPollSeconds"));

                // The circular stepper leaves the list alone while it shows another interval.
                Ui.Click(page, "buttonCircularSecondsUp");
                // Circular seconds went from 7 to 8 in the key, while the list still shows battery
                // poll's 31 and that value is unchanged.
                Assert.Equal("31", seconds.Text);
                Assert.Equal(8, Ui.SettingsKey.GetValue("CircularSeconds"));
                Assert.Equal(31, Ui.SettingsKey.GetValue("BatteryPollSeconds"));
            });
        }
    }
}
