/*
 * Exercises the file dialog through the pages that open it. Two tests build a throwaway folder
 * tree in the documents folder. Each test registers a handler for when the dialog appears and then
 * taps the page button that opens it. The handler drives the dialog by selecting rows and pressing
 * Ok or Cancel. The tests then check what the dialog listed and which setting the page stored, and
 * the folder tree is deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BattConfig.Tests
{
    /// <summary>
    /// The SmartControl library as the pages use it: the file dialog and the SmartButton.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Makes a folder of its own in the documents folder, where the file dialog starts, holding
        /// top.png and a folder sub with b.JPG, c.gif, e.jpeg, e.jpeg.txt, notes.txt, a.wav and an
        /// empty folder more.
        /// </summary>
        private static string MakeFolder()
        {
            // A fresh GUID name keeps runs apart and puts the tree one level below where the
            // dialog starts, so a single folder row reaches it.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub", "more"));
            foreach (string file in new[] { "top.png", "sub/b.JPG", "sub/c.gif", "sub/e.jpeg", "sub/e.jpeg.txt", "sub/notes.txt", "sub/a.wav" })
            {
                File.WriteAllText(Path.Combine(folder, file), "");
            }
            return folder;
        }

        private static string Entry(string folder)
        {
            // Matches the row the dialog shows for a folder: its name followed by the separator.
            return Path.GetFileName(folder) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Selects each entry of the file dialog in turn and takes it with Ok, which opens a folder
        /// or takes a file. Should the walk leave the dialog open, Cancel closes it, so that a
        /// failed step fails the test instead of hanging the run.
        /// </summary>
        private static void Walk(Form dialog, params string[] entries)
        {
            ListBox list = Ui.Get<ListBox>(dialog, "listBoxFiles");
            foreach (string entry in entries)
            {
                // IndexOf gives -1 for a missing entry, which clears the selection, so Ok leaves
                // the dialog open and the Cancel below closes it.
                list.SelectedIndex = list.Items.IndexOf(entry);
                Ui.Click(dialog, "menuItemOk");
            }
            if (dialog.Visible)
            {
                Ui.Click(dialog, "menuItemCancel");
            }
        }

        [Fact]
        public void TapOnTheColoursPageImageButtonOpensTheFileDialogWhoseOkTakesAnImageOfASubFolder()
        {
            Ui.Fresh(() =>
            {
                string folder = MakeFolder();
                try
                {
                    // Cleared first, so the final assertion can pass only through this dialog's
                    // choice.
                    BCSettings.ClockBackImage = "";
                    string[] shown = null;
                    // Registered before the tap further down that brings the dialog up.
                    Ui.WhenShown<SmartControl.OpenFileDialog>(dialog =>
                    {
                        ListBox list = Ui.Get<ListBox>(dialog, "listBoxFiles");
                        list.SelectedIndex = list.Items.IndexOf(Entry(folder));
                        Ui.DoubleTap(list);
                        list.SelectedIndex = list.Items.IndexOf("sub" + Path.DirectorySeparatorChar);
                        Ui.DoubleTap(list);
                        // Captured after entering sub and before taking a file, so it holds the
                        // listing of sub.
                        shown = list.Items.Cast<string>().ToArray();
                        Walk(dialog, "b.JPG");
                    });
                    Ui.Click(Ui.Open<BCColorsForm>("buttonColors"), "buttonBackImage");

                    // Folders are listed whatever the filter; of the files, only the images are.
                    Assert.Equal(new[] { "..", "more" + Path.DirectorySeparatorChar, "b.JPG", "c.gif", "e.jpeg" }, shown);
                    // The page stores the full path that the dialog kept for the chosen row.
                    Assert.Equal(Path.Combine(folder, "sub", "b.JPG"), BCSettings.ClockBackImage);
                }
                finally
                {
                    // The recursive delete removes the tree even when an assertion above fails.
                    Directory.Delete(folder, true);
                }
            });
        }

        [Fact]
        public void StripesPageSoundIsTheFileTakenInTheFileDialogAndCancelClearsIt()
        {
            Ui.Fresh(() =>
            {
                string folder = MakeFolder();
                try
                {
                    // Starts with no sound set, so the first tap shows the change.
                    BCSettings.StripeHighSound(2, "");
                    BCStripesForm stripes = Ui.Open<BCStripesForm>("ButtonStripes");
                    Control sound = Ui.Get<Control>(stripes, "smartButtonSoundHigh");
                    Ui.Click(stripes, "buttonRow1Up");

                    // Goes from the documents folder into the test folder, then into sub, then
                    // takes a.wav.
                    Ui.WhenShown<SmartControl.OpenFileDialog>(dialog => Walk(dialog, Entry(folder), "sub" + Path.DirectorySeparatorChar, "a.wav"));
                    Ui.Click(sound);
                    Assert.Equal(Path.Combine(folder, "sub", "a.wav"), BCSettings.StripeHighSound(2));
                    // As asserted here and below, the button is Orange while a sound is set and
                    // White once it is cleared.
                    Assert.Equal(Color.Orange, sound.ForeColor);

                    // Cancel empties FileName, and the page stores that empty name.
                    Ui.WhenShown<SmartControl.OpenFileDialog>(dialog => Ui.Click(dialog, "menuItemCancel"));
                    Ui.Click(sound);
                    Assert.Equal("", BCSettings.StripeHighSound(2));
                    Assert.Equal(Color.White, sound.ForeColor);
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            });
        }

        [Fact]
        public void FileDialogUpEntryLeadsToEachParentFolderUpToTheRootAndCancelClearsTheImage()
        {
            Ui.Fresh(() =>
            {
                BCSettings.ClockBackImage = "old.png";
                List<string> expected = new List<string>();
                // Expects the documents folder, then each parent in turn, ending at the root,
                // whose Parent is null.
                for (DirectoryInfo folder = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal)); folder != null; folder = folder.Parent)
                {
                    expected.Add(folder.FullName);
                }
                List<string> folders = new List<string>();
                List<string> atRoot = null;
                Ui.WhenShown<SmartControl.OpenFileDialog>(dialog =>
                {
                    ListBox list = Ui.Get<ListBox>(dialog, "listBoxFiles");
                    Label label = Ui.Get<Label>(dialog, "labelFolder");
                    folders.Add(label.Text);
                    // Stops at the root, where no ".." row exists; the count bound ends the loop
                    // if ".." never disappears.
                    while (list.Items.Contains("..") && folders.Count <= expected.Count)
                    {
                        list.SelectedIndex = list.Items.IndexOf("..");
                        Ui.Click(dialog, "menuItemOk");
                        folders.Add(label.Text);
                    }
                    atRoot = list.Items.Cast<string>().ToList();
                    Ui.Click(dialog, "menuItemCancel");
                });
                Ui.Click(Ui.Open<BCColorsForm>("buttonColors"), "buttonBackImage");

                Assert.Equal(expected, folders);
                // At the root the dialog still lists entries but offers no way up.
                Assert.NotEmpty(atRoot);
                Assert.DoesNotContain("..", atRoot);
                // Setting old.png beforehand shows that Cancel replaces the image with an empty
                // name.
                Assert.Equal("", BCSettings.ClockBackImage);
            });
        }
    }
}
