/*
 * Tests navigation between the configuration pages and, for each page, what it shows of seeded
 * settings and what its steppers, text boxes, check boxes and dialogs store. Every test body runs
 * inside Ui.Fresh. Settings are seeded through BCSettings, and a few are written directly under
 * the Status and ActionSettings keys. Pages are reached through BCIndexForm.GetInstance and
 * Ui.Open, and located again with Ui.Shown by type name. List, font and colour dialogs are
 * answered by handlers queued with Ui.WhenShown, or WhenListShownPick, before the click that shows
 * them. Reopening a hidden page gives back the same form, and reopening a closed one gives a new
 * form that reloads the stored settings.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SmartControl;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// The pages opened from the index page (or the Next chain), each in an application domain of
    /// its own: what each page shows of its settings, and what its controls store.
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// Once the list dialog shows, selects the entry at index and takes it with Ok.
        /// </summary>
        private static void WhenListShownPick(int index)
        {
            // Only queues the handler; the caller's next click must be the one that shows
            // BCInfoSelectorForm. The index is the zero-based ListBox index. It can be called
            // inside another dialog's handler to answer a list opened from that dialog.
            Ui.WhenShown<BCInfoSelectorForm>(selector =>
            {
                Ui.Get<ListBox>(selector, "listBoxInfo").SelectedIndex = index;
                Ui.Click(selector, "menuItemOk");
            });
        }

        [Fact]
        public void IndexOpensEachPageAndEachPageReturnsToIt()
        {
            Ui.Fresh(() =>
            {
                // Each row gives the index button, the type name of the form it shows, and the
                // control that goes back. The location page uses menuIndex, the about box uses
                // menuItemBack, and the Wi-Fi and mobile buttons both show BCMonitorForm.
                string[,] routes =
                {
                    { "buttonContent", "BCContentForm", "menuItemIndex" },
                    { "buttonLocation", "BCLocationForm", "menuIndex" },
                    { "buttonFontsizes", "BCFontsizesForm", "menuItemIndex" },
                    { "buttonDisplayFormats", "BCFormatsForm", "menuItemIndex" },
                    { "buttonColors", "BCColorsForm", "menuItemIndex" },
                    { "buttonLog", "BCLogForm", "menuItemIndex" },
                    { "ButtonStripes", "BCStripesForm", "menuItemIndex" },
                    { "buttonOthers", "BCOthersForm", "menuItemIndex" },
                    { "ButtonWifi", "BCMonitorForm", "menuItemIndex" },
                    { "buttonMobile", "BCMonitorForm", "menuItemIndex" },
                    { "menuItemAbout", "BCAboutBoxForm", "menuItemBack" },
                };
                // The index page is shown directly through its single instance, because the loop
                // clicks its buttons rather than opening a page.
                BCIndexForm index = BCIndexForm.GetInstance();
                index.InitAndShow();
                for (int i = 0; i < routes.GetLength(0); i++)
                {
                    Ui.Click(index, routes[i, 0]);
                    Form page = Ui.Shown(routes[i, 1]);
                    Assert.False(index.Visible);
                    Ui.Click(page, routes[i, 2]);
                    // Going back shows the very same index instance and hides the page that was
                    // left.
                    Assert.Same(index, Ui.Shown("BCIndexForm"));
                    Assert.False(page.Visible);
                }
            });
        }

        [Fact]
        public void NextLeadsFromTheContentPageThroughEveryPageBackToTheIndex()
        {
            Ui.Fresh(() =>
            {
                // The order in which Next moves from page to page: after the content page come
                // eight pages, and the monitor page's Next returns to the index page.
                string[] chain =
                {
                    "BCLocationForm", "BCFontsizesForm", "BCFormatsForm", "BCColorsForm", "BCLogForm",
                    "BCStripesForm", "BCOthersForm", "BCMonitorForm", "BCIndexForm"
                };
                Form page = Ui.Open<BCContentForm>("buttonContent");
                foreach (string next in chain)
                {
                    Ui.Click(page, "menuItemNext");
                    Form shown = Ui.Shown(next);
                    Assert.False(page.Visible);
                    // Each Next click starts from the page the previous click showed, and the page
                    // that was left must be hidden.
                    page = shown;
                }
            });
        }

        [Fact]
        public void ContentPageShowsTheInfoAndTheAreaOfEachRow()
        {
            Ui.Fresh(() =>
            {
                // Rows 1, 3 and 12 show these infos, whose labels are texts[1], texts[24] and
                // texts[36] in the asserts below.
                BCSettings.BattClockInfo(1, (int)BCSettings.EClockInfo.CLOCKINFO_24HH_MM);
                BCSettings.BattClockInfo(3, (int)BCSettings.EClockInfo.CLOCKINFO_CPU);
                BCSettings.BattClockInfo(12, (int)BCSettings.EClockInfo.CLOCKINFO_WIFIKBYTES);
                // Area 1 has 2 rows by 1 column, 2 cells, and area 3 has 2 rows by 6 columns, 12
                // cells. Area 2 is disabled, so only areas 1 and 3 take rows.
                BCSettings.Rows(1, 2);
                BCSettings.Columns(1, 1);
                BCSettings.AreaEnabled(2, false);
                BCSettings.AreaEnabled(3, true);
                BCSettings.Rows(3, 2);
                // 14 cells: the last two have no row.
                BCSettings.Columns(3, 6);
                // Areas 4 to 6 are disabled so that no other area claims a row.
                for (int area = 4; area <= 6; area++)
                {
                    BCSettings.AreaEnabled(area, false);
                }

                BCContentForm page = Ui.Open<BCContentForm>("buttonContent");

                Assert.Equal(BCContentForm.texts[1], Ui.Text(page, "domainUpDownRow1"));
                Assert.Equal(BCContentForm.texts[24], Ui.Text(page, "domainUpDownRow3"));
                Assert.Equal(BCContentForm.texts[36], Ui.Text(page, "domainUpDownRow12"));
                // Rows 1 and 2 belong to area 1 and rows 3 to 12 to area 3. Area 3's last two
                // cells find no row, and area 2, being disabled, gets none.
                string[] areas = { "1", "1", "3", "3", "3", "3", "3", "3", "3", "3", "3", "3" };
                for (int row = 1; row <= 12; row++)
                {
                    Assert.Equal(areas[row - 1], Ui.Text(page, "labelArea" + row));
                }
            });
        }

        [Fact]
        public void LocationPageShowsAnAreaAndStoresWhatItsControlsChange()
        {
            Ui.Fresh(() =>
            {
                // Area 2 is seeded, but the page opens on area 1, so it is reached with one Up
                // click.
                BCSettings.AreaEnabled(2, true);
                BCSettings.ClockX(2, 10);
                BCSettings.ClockY(2, 20);
                BCSettings.ClockWidth(2, 30);
                BCSettings.ClockHeight(2, 40);
                BCSettings.ClockXLandscape(2, 99);
                BCSettings.Rows(2, 1);
                BCSettings.Columns(2, 2);
                BCSettings.BattClockPressCommand(2, "old");

                BCLocationForm page = Ui.Open<BCLocationForm>("buttonLocation");
                CheckBox enabled = Ui.Get<CheckBox>(page, "checkBoxEnabled");
                Assert.Equal("1", Ui.Text(page, "smartButtonArea"));
                // The enabled check box is hidden for area 1 and shown for area 2.
                Assert.False(enabled.Visible);

                Ui.Click(page, "buttonRow1Up");
                Assert.Equal("2", Ui.Text(page, "smartButtonArea"));
                Assert.True(enabled.Visible);
                Assert.True(enabled.Checked);
                Assert.Equal("10", Ui.Text(page, "numericUpDownClockX"));
                Assert.Equal("20", Ui.Text(page, "numericUpDownClockY"));
                Assert.Equal("30", Ui.Text(page, "numericUpDownClockWidth"));
                Assert.Equal("40", Ui.Text(page, "numericUpDownClockHeight"));
                Assert.Equal("1", Ui.Text(page, "numericUpDownRows"));
                Assert.Equal("2", Ui.Text(page, "numericUpDownColumns"));
                Assert.Equal("old", Ui.Text(page, "textBoxBattClockPressCommand"));

                // On the portrait screen the steppers change the portrait values only.
                Ui.Click(page, "buttonXUp");
                Ui.Click(page, "buttonYDown");
                Ui.Click(page, "buttonWUp");
                Ui.Click(page, "buttonHDown");
                Ui.Click(page, "buttonRowsUp");
                Ui.Click(page, "buttonColumnsDown");
                Assert.Equal(11, BCSettings.ClockX(2));
                Assert.Equal(19, BCSettings.ClockY(2));
                Assert.Equal(31, BCSettings.ClockWidth(2));
                Assert.Equal(39, BCSettings.ClockHeight(2));
                Assert.Equal(2, BCSettings.Rows(2));
                Assert.Equal(1, BCSettings.Columns(2));
                Assert.Equal(99, BCSettings.ClockXLandscape(2));

                // Copies the four portrait values (11, 19, 31 and 39) into the landscape ones,
                // replacing landscape X's 99.
                Ui.Click(page, "buttonSameLandscape");
                Assert.Equal(11, BCSettings.ClockXLandscape(2));
                Assert.Equal(19, BCSettings.ClockYLandscape(2));
                Assert.Equal(31, BCSettings.ClockWidthLandscape(2));
                Assert.Equal(39, BCSettings.ClockHeightLandscape(2));

                Ui.Get<TextBox>(page, "textBoxBattClockPressCommand").Text = "new command";
                // The command was typed without Return. The check box click stores it together
                // with the disabled area.
                Ui.Click(enabled);
                Assert.False(BCSettings.AreaEnabled(2));
                Assert.Equal("new command", BCSettings.BattClockPressCommand(2));

                // The area stepper wraps from 1 to 6 and from 6 to 1.
                Ui.Click(page, "buttonRow1Down");
                // From area 2, the first Down gives area 1 and this second Down gives area 6.
                Ui.Click(page, "buttonRow1Down");
                Assert.Equal("6", Ui.Text(page, "smartButtonArea"));
                Ui.Click(page, "buttonRow1Up");
                Assert.Equal("1", Ui.Text(page, "smartButtonArea"));

                // A command typed without Enter is stored when the page is left with Next.
                Ui.Get<TextBox>(page, "textBoxBattClockPressCommand").Text = "typed";
                Ui.Click(page, "menuItemNext");
                Assert.Equal("typed", BCSettings.BattClockPressCommand(1));
            });
        }

        [Fact]
        public void TapCommandOfArea1SetOnTheLocationOrOthersPageShowsOnTheOtherAndSurvivesItsSaves()
        {
            Ui.Fresh(() =>
            {
                // The location page is opened and left first, so it already exists while the
                // others page changes the tap command of area 1.
                BCLocationForm location = Ui.Open<BCLocationForm>("buttonLocation");
                Ui.Click(location, "menuIndex");
                BCOthersForm others = Ui.Open<BCOthersForm>("buttonOthers");
                Ui.Get<TextBox>(others, "textBoxBattClockPressCommand").Text = "calc.exe";
                Ui.Click(others, "menuItemIndex");

                // Reopening returns the same location form, which now shows the command set on the
                // others page, so the page reloads it when shown again.
                Assert.Same(location, Ui.Open<BCLocationForm>("buttonLocation"));
                Assert.Equal("calc.exe", Ui.Text(location, "textBoxBattClockPressCommand"));
                // Any stepper click saves the page; the command set on the other page must come
                // through that save.
                Ui.Click(location, "buttonXUp");
                Assert.Equal("calc.exe", BCSettings.BattClockPressCommand(1));
                Ui.Get<TextBox>(location, "textBoxBattClockPressCommand").Text = "notes.exe";
                Ui.Click(location, "menuIndex");

                Assert.Same(others, Ui.Open<BCOthersForm>("buttonOthers"));
                Assert.Equal("notes.exe", Ui.Text(others, "textBoxBattClockPressCommand"));
                // This stepper belongs to the others page; its save must keep the command typed on
                // the location page.
                Ui.Click(others, "buttonXUp");
                Assert.Equal("notes.exe", BCSettings.BattClockPressCommand(1));
            });
        }

        [Fact]
        public void FontPickerSetsARowsSizeNameAndWeightAndCancelKeepsThem()
        {
            Ui.Fresh(() =>
            {
                // The Status key lists the available fonts as "name, weight" entries with a count.
                // Index 1 of the list picked below is Courier New.
                RegistryKey status = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\Status");
                status.SetValue("FontsAvailableCount", 2);
                status.SetValue("fontsAvailable1", "Tahoma, 400");
                status.SetValue("fontsAvailable2", "Courier New, 400");
                BCSettings.FontSize(3, 20);
                BCSettings.FontName(3, "Tahoma");
                BCSettings.FontType(3, 0);

                BCFontsizesForm page = Ui.Open<BCFontsizesForm>("buttonFontsizes");
                SmartButton row = Ui.Get<SmartButton>(page, "numericUpDownFontSize3");
                // The bold label's text is what the row appends as a third part once the font type
                // becomes 1.
                string bold = Ui.Text(page, "labelBold");
                // A row shows "size,name". Type 0 adds nothing, while type 1 adds the bold label.
                Assert.Equal("20,Tahoma", row.Text);

                Ui.WhenShown<BCFontPickerForm>(picker =>
                {
                    Assert.Equal("20", Ui.Text(picker, "numericUpDownFontSize"));
                    Assert.Equal("Tahoma", Ui.Text(picker, "smartButtonFontName"));
                    Ui.Click(picker, "buttonSizeUp");
                    // Inside the font picker's handler, a list answer is queued before each button
                    // that opens the list: first the name list, then the type list.
                    WhenListShownPick(1);
                    Ui.Click(picker, "smartButtonFontName");
                    WhenListShownPick(1);
                    Ui.Click(picker, "smartButtonFontType");
                    Ui.Click(picker, "menuItemOk");
                });
                Ui.Click(row);
                Assert.True(page.Visible);
                Assert.Equal(21, BCSettings.FontSize(3));
                Assert.Equal("Courier New", BCSettings.FontName(3));
                Assert.Equal(1, BCSettings.FontType(3));
                Assert.Equal("21,Courier New," + bold, row.Text);

                // Cancel discards the size step: size 21 and the row text stay as they were after
                // Ok.
                Ui.WhenShown<BCFontPickerForm>(picker =>
                {
                    Ui.Click(picker, "buttonSizeUp");
                    Ui.Click(picker, "menuItemCancel");
                });
                Ui.Click(row);
                Assert.Equal(21, BCSettings.FontSize(3));
                Assert.Equal("21,Courier New," + bold, row.Text);
            });
        }

        [Fact]
        public void FormatsPageShowsAndStoresTheFormatOfAnInfoAndARegistryKey()
        {
            Ui.Fresh(() =>
            {
                // Format, multiply and divide are stored per info number; the list pick below
                // selects info 12.
                BCSettings.Format(12, "%d%%");
                BCSettings.InfoMultiply(12, 2);
                BCSettings.InfoDivide(12, 3);
                BCSettings.RegKey(2, @"HKCU\Old");

                BCFormatsForm page = Ui.Open<BCFormatsForm>("buttonDisplayFormats");
                // The list pick chooses entry 12, whose text then labels the format button.
                WhenListShownPick(12);
                Ui.Click(page, "smartButtonDisplayFormat");
                Assert.True(page.Visible);
                Assert.Equal(BCContentForm.texts[12], Ui.Text(page, "smartButtonDisplayFormat"));
                Assert.Equal("%d%%", Ui.Text(page, "textBoxDisplayFormat"));
                Assert.Equal("2", Ui.Text(page, "textBoxMultiply"));
                Assert.Equal("3", Ui.Text(page, "textBoxDivide"));
                // The registry key selector starts on key 1; one Up shows key 2, labelled
                // texts[27].
                Ui.Click(page, "buttonRow2Up");
                Assert.Equal(BCContentForm.texts[27], Ui.Text(page, "smartButtonRegKeys"));
                Assert.Equal(@"HKCU\Old", Ui.Text(page, "textBoxRegKey"));

                Ui.Get<TextBox>(page, "textBoxDisplayFormat").Text = "%d pct";
                Ui.Get<TextBox>(page, "textBoxMultiply").Text = "5";
                Ui.Get<TextBox>(page, "textBoxDivide").Text = "7";
                Ui.Get<TextBox>(page, "textBoxRegKey").Text = @"HKCU\New";
                // One Return in the registry key box stores all four edited boxes, including the
                // three typed earlier without Return.
                Ui.Enter(Ui.Get<TextBox>(page, "textBoxRegKey"));
                Assert.Equal("%d pct", BCSettings.Format(12));
                Assert.Equal(5, BCSettings.InfoMultiply(12));
                Assert.Equal(7, BCSettings.InfoDivide(12));
                Assert.Equal(@"HKCU\New", BCSettings.RegKey(2));
            });
        }

        [Fact]
        public void LogPageShowsAndStoresWhereAnInfoIsLogged()
        {
            Ui.Fresh(() =>
            {
                int info = (int)BCSettings.EClockInfo.CLOCKINFO_BATTERY_TEMPERATURE;
                BCSettings.LogToRegistry(info, false);
                BCSettings.LogToFile(info, true);

                BCLogForm page = Ui.Open<BCLogForm>("buttonLog");
                // The page opens on texts[12]; one Up reaches the battery temperature info.
                Assert.Equal(BCContentForm.texts[12], Ui.Text(page, "smartButtonSelect"));
                Ui.Click(page, "buttonUp");
                Assert.Equal(BCContentForm.texts[info], Ui.Text(page, "smartButtonSelect"));
                CheckBox toRegistry = Ui.Get<CheckBox>(page, "checkBoxLogToRegistry");
                CheckBox toFile = Ui.Get<CheckBox>(page, "checkBoxLogToFile");
                Assert.False(toRegistry.Checked);
                Assert.True(toFile.Checked);

                Ui.Click(toRegistry);
                Ui.Click(toFile);
                // The two check box changes are checked only after leaving through the index menu
                // item.
                Ui.Click(page, "menuItemIndex");
                Assert.True(BCSettings.LogToRegistry(info));
                Assert.False(BCSettings.LogToFile(info));
            });
        }

        [Fact]
        public void StripesPageShowsAStripeAndStoresWhatItsControlsChange()
        {
            Ui.Fresh(() =>
            {
                BCSettings.StripeInfo(2, (int)BCSettings.EClockInfo.CLOCKINFO_BATT);
                BCSettings.StripeX(2, 5);
                BCSettings.StripeY(2, 6);
                BCSettings.StripeX2(2, 100);
                BCSettings.StripeY2(2, 8);
                BCSettings.StripeLow(2, 20);
                BCSettings.StripeMedium(2, 50);
                BCSettings.StripeMax(2, 100);
                BCSettings.StripeWindow(2, "window");
                BCSettings.StripeSolid(2, false);
                BCSettings.StripeGradient(2, true);

                BCStripesForm page = Ui.Open<BCStripesForm>("ButtonStripes");
                // The page opens on stripe 1; one Up shows stripe 2, whose button reads like
                // label2.
                Ui.Click(page, "buttonRow1Up");
                Assert.Equal(Ui.Text(page, "label2"), Ui.Text(page, "smartButtonStripe"));
                // The battery info seeded for stripe 2 shows as texts[12].
                Assert.Equal(BCContentForm.texts[12], Ui.Text(page, "smartButtonInfo"));
                Assert.Equal("5", Ui.Text(page, "numericUpDownStripeX"));
                Assert.Equal("6", Ui.Text(page, "numericUpDownStripeY"));
                Assert.Equal("100", Ui.Text(page, "numericUpDownStripeX2"));
                Assert.Equal("8", Ui.Text(page, "numericUpDownStripeY2"));
                Assert.Equal("20", Ui.Text(page, "numericUpDownLow"));
                Assert.Equal("50", Ui.Text(page, "numericUpDownMedium"));
                Assert.Equal("100", Ui.Text(page, "numericUpDownMax"));
                Assert.Equal("window", Ui.Text(page, "textBoxWindowName"));
                Assert.False(Ui.Get<CheckBox>(page, "checkBoxSolidLine").Checked);
                Assert.True(Ui.Get<CheckBox>(page, "checkBoxGradient").Checked);

                // Each value moves by one step from its seed: X 5 to 6, Y2 8 to 7, low 20 to 21,
                // medium 50 to 49, max 100 to 101; both check boxes flip.
                Ui.Click(page, "buttonXUp");
                Ui.Click(page, "buttonY2Down");
                Ui.Click(page, "buttonLUp");
                Ui.Click(page, "buttonMDown");
                Ui.Click(page, "buttonMaxUp");
                Ui.Click(Ui.Get<CheckBox>(page, "checkBoxSolidLine"));
                Ui.Click(Ui.Get<CheckBox>(page, "checkBoxGradient"));
                Assert.Equal(6, BCSettings.StripeX(2));
                Assert.Equal(7, BCSettings.StripeY2(2));
                Assert.Equal(21, BCSettings.StripeLow(2));
                Assert.Equal(49, BCSettings.StripeMedium(2));
                Assert.Equal(101, BCSettings.StripeMax(2));
                Assert.True(BCSettings.StripeSolid(2));
                Assert.False(BCSettings.StripeGradient(2));

                // The list leaves out the time and date infos: entry 11 is the free memory.
                WhenListShownPick(11);
                Ui.Click(page, "smartButtonInfo");
                // List entry 11 gives the free memory info, shown as texts[22] on the button.
                Assert.Equal((int)BCSettings.EClockInfo.CLOCKINFO_FREE_MEMORY, BCSettings.StripeInfo(2));
                Assert.Equal(BCContentForm.texts[22], Ui.Text(page, "smartButtonInfo"));

                Ui.WhenShown<BCPicker>(picker => MergedPageTests.PickColour(picker, 10, 20, 30));
                Ui.Click(page, "buttonColourLow");
                Assert.Equal(BCSettings.RGB(10, 20, 30), BCSettings.StripeLowColor(2));

                // The window name, typed without Return, is stored when the page is left; the
                // stepped X of 6 must survive that save.
                Ui.Get<TextBox>(page, "textBoxWindowName").Text = "other";
                Ui.Click(page, "menuItemIndex");
                Assert.Equal("other", BCSettings.StripeWindow(2));
                Assert.Equal(6, BCSettings.StripeX(2));
            });
        }

        [Fact]
        public void MonitorPageShowsEditsAndResetsTheWifiAndMobileTotals()
        {
            Ui.Fresh(() =>
            {
                RegistryKey status = Registry.CurrentUser.CreateSubKey(@"Software\VelvoTec\Status");
                string[] names = { "KBytesReceivedTotal", "KBytesSentTotal", "KBytesTotal", "ConnectTimeTotal" };
                for (int i = 0; i < names.Length; i++)
                {
                    // Wi-Fi totals are seeded as 100 to 103 and mobile totals as 200 to 203, in
                    // the order of names; KBytesTotal is the third, so 102 and 202.
                    status.SetValue("Wifi" + names[i], 100 + i);
                    status.SetValue("Mobile" + names[i], 200 + i);
                }
                // The packets total starts at 1, so its rewrite on saving can be seen.
                status.SetValue("WifiPacketsTotal", 1);

                BCMonitorForm page = Ui.Open<BCMonitorForm>("ButtonWifi");
                Assert.Equal(BCContentForm.texts[40], Ui.Text(page, "labelKBytesTotal"));
                for (int i = 0; i < names.Length; i++)
                {
                    Assert.Equal((100 + i).ToString(), Ui.Text(page, "textBox" + names[i]));
                }
                // Setting the Wi-Fi kilobytes total to 500 and leaving the page stores 500 and
                // rewrites the packets total from 1 to 250. The received total keeps 100.
                Ui.Get<TextBox>(page, "textBoxKBytesTotal").Text = "500";
                Ui.Click(page, "menuItemIndex");
                Assert.Equal(500, status.GetValue("WifiKBytesTotal"));
                Assert.Equal(250, status.GetValue("WifiPacketsTotal"));
                Assert.Equal(100, status.GetValue("WifiKBytesReceivedTotal"));

                // The mobile button reuses the same BCMonitorForm, now labelled texts[50] and
                // showing the mobile totals.
                Ui.Click(BCIndexForm.GetInstance(), "buttonMobile");
                Assert.True(page.Visible);
                Assert.Equal(BCContentForm.texts[50], Ui.Text(page, "labelKBytesTotal"));
                Assert.Equal("202", Ui.Text(page, "textBoxKBytesTotal"));
                // Reset sets every mobile total to 0 and leaves the Wi-Fi total of 500 alone.
                Ui.Click(page, "ButtonReset");
                foreach (string name in names)
                {
                    Assert.Equal(0, status.GetValue("Mobile" + name));
                }
                Assert.Equal(500, status.GetValue("WifiKBytesTotal"));
            });
        }

        [Fact]
        public void AboutBoxShowsTheVersionAndExportsResetsAndImportsTheSettings()
        {
            Ui.Fresh(() =>
            {
                BCSettings.BattClockVersion = "9.8.7";
                BCSettings.TaskBarWindowName = "exported";
                BCAboutBoxForm about = Ui.Open<BCAboutBoxForm>("menuItemAbout");
                Assert.Equal("9.8.7", Ui.Text(about, "labelVersion"));

                string message = null;
                // Collects the text of the next message box. Export's message is ">" followed by
                // the file path, and import's starts with "<".
                Ui.WhenMessageShown(text => message = text);
                Ui.Click(about, "buttonExport");
                Assert.StartsWith(">", message);
                // The export file holds one line per setting in the form Name = "value".
                Assert.Contains("TaskBarWindowName = \"exported\"", File.ReadAllLines(message.Substring(1)));
                Assert.False(about.Visible);
                Assert.True(BCIndexForm.GetInstance().Visible);

                about = Ui.Open<BCAboutBoxForm>("menuItemAbout");
                // Resetting empties the settings key and closes every open form.
                Ui.Click(about, "buttonResetSettings");
                Assert.Empty(Ui.SettingsKey.GetValueNames());
                Assert.Empty(Application.OpenForms);
            });
            // This second run imports the file exported above. The key was emptied by the reset,
            // so both values come back only from the file.
            Ui.Fresh(() =>
            {
                BCAboutBoxForm about = Ui.Open<BCAboutBoxForm>("menuItemAbout");
                string message = null;
                Ui.WhenMessageShown(text => message = text);
                Ui.Click(about, "buttonImport");
                Assert.StartsWith("<", message);
                Assert.Equal("exported", Ui.SettingsKey.GetValue("TaskBarWindowName"));
                Assert.Equal("9.8.7", Ui.SettingsKey.GetValue("BattClockVersion"));
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void SeparatorsPageShowsAndStoresTheIndicatorsRegistryKeysAndFormatStrings()
        {
            Ui.Fresh(() =>
            {
                BCSettings.IndicatorOnBattery = "bat";
                BCSettings.RegKey(2, @"HKCU\Key2");
                BCSettings.FormatString1 = "%H";

                // The separators page has no index button, so it is opened through its single
                // instance.
                BCSeparatorsForm page = BCSeparatorsForm.GetInstance();
                page.InitAndShow();
                Assert.True(page.Visible);
                TextBox indicator = Ui.Get<TextBox>(page, "textBox1");
                TextBox second = Ui.Get<TextBox>(page, "textBox2");

                // Two Ups on row 1 reach the on-battery indicator; one Up on row 2 reaches
                // registry key 2.
                Ui.Click(page, "buttonRow1Up");
                Ui.Click(page, "buttonRow1Up");
                Assert.Equal(Ui.Text(page, "labelOnBattery"), Ui.Text(page, "domainUpDownRow1"));
                Assert.Equal("bat", indicator.Text);
                Ui.Click(page, "buttonRow2Up");
                Assert.Equal(Ui.Text(page, "labelRegKey2"), Ui.Text(page, "domainUpDownRow2"));
                Assert.Equal(@"HKCU\Key2", second.Text);
                indicator.Text = "on battery";
                second.Text = @"HKCU\Other";
                // One Return in the indicator box stores both boxes, the indicator and registry
                // key 2.
                Ui.Enter(indicator);
                Assert.Equal("on battery", BCSettings.IndicatorOnBattery);
                Assert.Equal(@"HKCU\Other", BCSettings.RegKey(2));

                // Two more Ups take row 2 from registry key 2 to the first format string.
                Ui.Click(page, "buttonRow2Up");
                Ui.Click(page, "buttonRow2Up");
                Assert.Equal("%H", second.Text);
                second.Text = "%M";
                Ui.Enter(second);
                Assert.Equal("%M", BCSettings.FormatString1);

                // A text typed without Return is stored when a row button moves on.
                indicator.Text = "battery";
                Ui.Click(page, "buttonRow1Down");
                second.Text = "%S";
                // Stepping row 2 stores "%S" from the second box, just as the row 1 step stored
                // "battery" from the first.
                Ui.Click(page, "buttonRow2Down");
                Assert.Equal("battery", BCSettings.IndicatorOnBattery);
                Assert.Equal("%S", BCSettings.FormatString1);
            });
        }

        [Fact]
        public void APageClosedAndOpenedAgainShowsTheStoredSettingsAndItsSaveKeepsThem()
        {
            Ui.Fresh(() =>
            {
                BCSettings.ThresholdLow = 17;
                BCSettings.FontSize(1, 23);
                BCSettings.ClockX(1, 12);
                BCSettings.LogToRegistry((int)BCSettings.EClockInfo.CLOCKINFO_BATT, true);
                BCSettings.DetectBackgroundX = 34;
                BCSettings.Format(0, "on power");
                BCSettings.IndicatorTimeSeparator = "h";
                // The index button (none for the separators page), the page, its index menu
                // item, and a control with the start of what it shows.
                string[,] pages =
                {
                    { "buttonColors", "BCColorsForm", "menuItemIndex", "numericUpDownLow", "17" },
                    { "buttonFontsizes", "BCFontsizesForm", "menuItemIndex", "numericUpDownFontSize1", "23," },
                    { "buttonLocation", "BCLocationForm", "menuIndex", "numericUpDownClockX", "12" },
                    { "buttonLog", "BCLogForm", "menuItemIndex", "checkBoxLogToRegistry", "True" },
                    { "buttonOthers", "BCOthersForm", "menuItemIndex", "numericUpDownBackgroundX", "34" },
                    { "buttonDisplayFormats", "BCFormatsForm", "menuItemIndex", "textBoxDisplayFormat", "on power" },
                    { null, "BCSeparatorsForm", "menuItemIndex", "textBox1", "h" },
                };
                // Each page is opened twice: the first time it is closed with Close, the second
                // time it is left through its index menu item, which saves it.
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    Form closed = null;
                    for (int time = 0; time < 2; time++)
                    {
                        if (pages[i, 0] == null)
                        {
                            BCSeparatorsForm.GetInstance().InitAndShow();
                        }
                        else
                        {
                            BCIndexForm index = BCIndexForm.GetInstance();
                            index.InitAndShow();
                            Ui.Click(index, pages[i, 0]);
                        }
                        Form page = Ui.Shown(pages[i, 1]);
                        // After Close, reopening gives a new form, which must still show the
                        // stored setting.
                        Assert.NotSame(closed, page);
                        Control control = Ui.Get<Control>(page, pages[i, 3]);
                        CheckBox box = control as CheckBox;
                        // A check box is compared through its Checked value written as text, e.g.
                        // "True". Other controls are compared by the start of their text, e.g.
                        // "23," for a font row.
                        Assert.StartsWith(pages[i, 4], box != null ? box.Checked.ToString() : control.Text);
                        if (time == 0)
                        {
                            page.Close();
                            closed = page;
                        }
                        else
                        {
                            Ui.Click(page, pages[i, 2]);
                        }
                    }
                }

                // All seeded values are unchanged after every page has been saved from its
                // reopened form.
                Assert.Equal(17, BCSettings.ThresholdLow);
                Assert.Equal(23, BCSettings.FontSize(1));
                Assert.Equal(12, BCSettings.ClockX(1));
                Assert.True(BCSettings.LogToRegistry((int)BCSettings.EClockInfo.CLOCKINFO_BATT));
                Assert.Equal(34, BCSettings.DetectBackgroundX);
                Assert.Equal("on power", BCSettings.Format(0));
                Assert.Equal("h", BCSettings.IndicatorTimeSeparator);
            });
        }
    }
}
