/*
 * Drives the list dialog and the colour picker through the pages that open them, and checks the
 * value each dialog leaves in BCSettings and on the page's control. Each test seeds a setting,
 * registers a handler with Ui.WhenShown, and then clicks the control that opens the dialog. The
 * handler works the dialog while it is open and closes it with OK or Cancel. The asserts come
 * after that click, once the dialog is closed. The last test uses BCHSL alone, without any form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// The list dialog, the colour picker and its hue, saturation and level colour.
    /// </summary>
    public class PickerTests
    {
        /// <summary>
        /// Reads the three RGB text boxes in red, green, blue order, as the strings shown, so a
        /// test can record them while the picker is still open.
        /// </summary>
        private static string[] Rgb(BCPicker picker)
        {
            return new[] { "RedNumericUpDown", "GreenNumericUpDown", "BlueNumericUpDown" }.Select(box => Ui.Get<TextBox>(picker, box).Text).ToArray();
        }

        [Fact]
        public void ContentPageStoresTheEntryPickedInTheListForARow()
        {
            Ui.Fresh(() =>
            {
                // The two-argument call stores row 3's entry; the one-argument call at the end
                // reads it back.
                BCSettings.BattClockInfo(3, (int)InfoText.EMPTY);
                int preselected = -1;
                // Registered before the row is clicked, so it runs on the selector that this click
                // opens.
                Ui.WhenShown<BCInfoSelectorForm>(selector =>
                {
                    ListBox list = Ui.Get<ListBox>(selector, "listBoxInfo");
                    preselected = list.SelectedIndex;
                    list.SelectedIndex = (int)InfoText.BATTERY_TEMP;
                    Ui.Click(selector, "menuItemOk");
                });
                BCContentForm content = Ui.Open<BCContentForm>("buttonContent");
                Ui.Click(content, "domainUpDownRow3");

                // The list opens on the row's stored entry, and OK then stores the new pick and
                // writes its text into the row.
                Assert.Equal((int)InfoText.EMPTY, preselected);
                Assert.Equal((int)InfoText.BATTERY_TEMP, BCSettings.BattClockInfo(3));
                Assert.Equal(BCContentForm.texts[(int)InfoText.BATTERY_TEMP], Ui.Get<Control>(content, "domainUpDownRow3").Text);
            });
        }

        [Fact]
        public void ListDialogCancelLeavesTheRowAndADoubleTapTakesTheEntry()
        {
            Ui.Fresh(() =>
            {
                // Row 4 starts on the battery percentage, so a cancelled pick must leave both the
                // setting and the row text on that entry.
                BCSettings.BattClockInfo(4, (int)InfoText.BATTERY_PERCENTAGE);
                BCContentForm content = Ui.Open<BCContentForm>("buttonContent");
                Control row = Ui.Get<Control>(content, "domainUpDownRow4");

                Ui.WhenShown<BCInfoSelectorForm>(selector =>
                {
                    Ui.Get<ListBox>(selector, "listBoxInfo").SelectedIndex = (int)InfoText.CPU;
                    Ui.Click(selector, "menuItemCancel");
                });
                Ui.Click(row);
                Assert.Equal((int)InfoText.BATTERY_PERCENTAGE, BCSettings.BattClockInfo(4));
                Assert.Equal(BCContentForm.texts[(int)InfoText.BATTERY_PERCENTAGE], row.Text);

                Ui.WhenShown<BCInfoSelectorForm>(selector =>
                {
                    ListBox list = Ui.Get<ListBox>(selector, "listBoxInfo");
                    list.SelectedIndex = (int)InfoText.CPU;
                    Ui.DoubleTap(list);
                    if (selector.Visible)
                    {
                        Ui.Click(selector, "menuItemCancel");
                    }
                });
                Ui.Click(row);
                Assert.Equal((int)InfoText.CPU, BCSettings.BattClockInfo(4));
            });
        }

        [Fact]
        public void ColourPickerGivesBackTheColourSetWithItsRgbControlsAndCancelTheColourPassedIn()
        {
            Ui.Fresh(() =>
            {
                // Rows 3 and 4 get different colours, so the second round checks that the picker
                // opens on the colour of the button that was clicked.
                BCSettings.ClockForeground(3, BCSettings.RGB(10, 20, 30));
                BCSettings.ClockForeground(4, BCSettings.RGB(40, 50, 60));
                BCColorsForm colours = Ui.Open<BCColorsForm>("buttonColors");

                Ui.WhenShown<BCPicker>(picker =>
                {
                    Ui.Click(picker, "buttonRedUp");
                    Ui.Click(picker, "buttonGreenDown");
                    Ui.Type(Ui.Get<TextBox>(picker, "BlueNumericUpDown"), "200");
                    Ui.Click(picker, "menuItemOk");
                });
                Ui.Click(colours, "buttonColor3");
                // Starting from (10, 20, 30), red up gives 11, green down gives 19, and typed blue
                // gives 200, so the stored colour is (11, 19, 200) and the button's ForeColor
                // shows it too.
                Assert.Equal(BCSettings.RGB(11, 19, 200), BCSettings.ClockForeground(3));
                Assert.Equal(Color.FromArgb(11, 19, 200), Ui.Get<Control>(colours, "buttonColor3").ForeColor);

                string[] shown = null;
                Ui.WhenShown<BCPicker>(picker =>
                {
                    shown = Rgb(picker);
                    Ui.Click(picker, "buttonRedUp");
                    Ui.Click(picker, "menuItemCancel");
                });
                Ui.Click(colours, "buttonColor4");
                // The picker opened on row 4's (40, 50, 60), and Cancel throws away the red step
                // made after that.
                Assert.Equal(new[] { "40", "50", "60" }, shown);
                Assert.Equal(BCSettings.RGB(40, 50, 60), BCSettings.ClockForeground(4));
            });
        }

        [Fact]
        public void ColourPickerKeepsEachValueWithin0To255()
        {
            Ui.Fresh(() =>
            {
                // Red starts one below the top and green one above the bottom, so both ends are
                // tested within a few steps.
                BCSettings.StripeHighColor(1, BCSettings.RGB(254, 1, 128));
                Ui.Open<BCStripesForm>("ButtonStripes");

                string[] shown = null;
                Ui.WhenShown<BCPicker>(picker =>
                {
                    Ui.Click(picker, "buttonRedUp");
                    Ui.Click(picker, "buttonRedUp");
                    Ui.Type(Ui.Get<TextBox>(picker, "GreenNumericUpDown"), "-5");
                    Ui.Click(picker, "buttonGreenDown");
                    Ui.Type(Ui.Get<TextBox>(picker, "BlueNumericUpDown"), "300");
                    shown = Rgb(picker);
                    Ui.Click(picker, "menuItemOk");
                });
                Ui.Click(BCStripesForm.GetInstance(), "buttonColourHigh");

                // Two steps up from 254 stop at 255. Green typed as -5 becomes 0, and a step down
                // leaves it at 0. Blue typed as 300 becomes 255.
                Assert.Equal(new[] { "255", "0", "255" }, shown);
                Assert.Equal(BCSettings.RGB(255, 0, 255), BCSettings.StripeHighColor(1));
            });
        }

        [Fact]
        public void ColourPickerTakesGreysFromItsGreyScaleAndHuesFromItsSliderEnds()
        {
            Ui.Fresh(() =>
            {
                BCColorsForm colours = Ui.Open<BCColorsForm>("buttonColors");
                string[] top = null, bottom = null, left = null, right = null;
                Ui.WhenShown<BCPicker>(picker =>
                {
                    Control grey = Ui.Get<Control>(picker, "pictureBoxGreyScale");
                    Control slider = Ui.Get<Control>(picker, "sliderPictureBox");
                    Ui.Click(grey, 30, 10);
                    top = Rgb(picker);
                    Ui.Click(grey, 30, 140);
                    bottom = Rgb(picker);
                    Ui.Click(slider, 10, 32);
                    left = Rgb(picker);
                    Ui.Click(slider, 454, 32);
                    right = Rgb(picker);
                    Ui.Click(picker, "menuItemOk");
                });
                Ui.Click(colours, "buttonBackground");

                Assert.True(int.Parse(top[0]) > 200 && top.Distinct().Count() == 1, string.Join(",", top));
                Assert.True(int.Parse(bottom[0]) < 50 && bottom.Distinct().Count() == 1, string.Join(",", bottom));
                Color leftColour = Color.FromArgb(int.Parse(left[0]), int.Parse(left[1]), int.Parse(left[2]));
                Color rightColour = Color.FromArgb(int.Parse(right[0]), int.Parse(right[1]), int.Parse(right[2]));
                // The two ends of the slider must give different hues: at least 10 degrees apart
                // either way round the circle, so hues of 5 and 355 would fail.
                Assert.InRange(Math.Abs(leftColour.GetHue() - rightColour.GetHue()), 10, 350);
                // Only the last pick, the slider's right end, is in the picker when OK is pressed,
                // so it becomes the clock background.
                Assert.Equal(BCSettings.RGB(rightColour.R, rightColour.G, rightColour.B), BCSettings.ClockBackground);
            });
        }

        [Fact]
        public void HslKeepsTheHueThroughAChangeOfSaturationAndLevel()
        {
            // Hues of 20 and 330 degrees: each wraps one of the three channels round the circle.
            foreach (Color color in new[] { Color.FromArgb(200, 100, 50), Color.FromArgb(60, 20, 40) })
            {
                // Setting saturation to 1 and level to 0.25 should move only the lightness and
                // purity. For (200, 100, 50), with its hue of 20 degrees, that gives about (127,
                // 42, 0).
                BCHSL hsl = new BCHSL(color);
                hsl.Saturation = 1.0;
                hsl.Level = 0.25;
                Color result = hsl.ColorValue;
                Assert.InRange(result.GetHue(), color.GetHue() - 1, color.GetHue() + 1);
                Assert.Equal(1.0, result.GetSaturation(), 2);
                Assert.InRange(result.GetBrightness(), 0.24, 0.26);
            }
        }
    }
}
