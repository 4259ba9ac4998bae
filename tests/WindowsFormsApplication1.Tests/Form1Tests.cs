/*
 * Drives Form1 through FormHarness, which writes sets of seven bitmaps into a temporary folder,
 * makes that folder the working directory, opens the form and answers its message boxes. Each test
 * reads the form's private controls and slot flags by field name. It then acts by setting values,
 * clicking, raising events or dropping files. Finally it checks the message texts the harness
 * collected and the files left on disk. A set numbered n is the seven files from
 * FormHarness.Names(n), and the list shows it as n in four digits. Every message box is answered
 * Yes unless an answer was queued in Answers first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests
    {
        // Sizes of the placeholders src/Resources/no2.bmp and error1.bmp.
        private static readonly Size Placeholder = new Size(16, 16);
        /// <summary>
        /// Size expected in a slot whose file exists but is not a readable bitmap, as distinct from
        /// Placeholder for a missing file.
        /// </summary>
        private static readonly Size ErrorImage = new Size(12, 12);

        /// <summary>
        /// Sorted, so the assertions do not depend on the order in which the form filled the list.
        /// </summary>
        private static string[] Items(FormHarness h)
        {
            return h.Get<ListBox>("listBox1").Items.Cast<string>().OrderBy(s => s).ToArray();
        }

        private static void Select(FormHarness h, string item)
        {
            ListBox list = h.Get<ListBox>("listBox1");
            // IndexOf gives -1 for an item that is not listed, which clears the selection instead
            // of throwing.
            list.SelectedIndex = list.Items.IndexOf(item);
        }

        [Fact]
        public void StartListsTheSetsOfTheWorkingDirectory()
        {
            // For set 12, slots 1 to 3 are 00000006_00034.bmp to 00000006_00036.bmp (3n-2 to 3n),
            // and slots 4 to 7 are 00000007_00012.bmp to 00000010_00012.bmp.
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                Assert.Equal(new[] { "0012" }, Items(h));
                // label5 holds the number of sets found.
                Assert.Equal("1", h.Get<Label>("label5").Text);
                for (int slot = 1; slot <= 7; slot++)
                {
                    // ok1 to ok7 are 1 for each slot whose file loaded, and each box then shows an
                    // image of that slot's size from Sizes.
                    Assert.Equal(1, h.Get<int>("ok" + slot));
                    Assert.Equal(FormHarness.Sizes[slot - 1], h.Get<PictureBox>("pictureBox" + slot).Image.Size);
                }
            }
        }

        [Fact]
        public void SelectingASetNamesItsFilesAndMarksMissingAndBadOnes()
        {
            using (FormHarness h = new FormHarness(12, 13))
            {
                // Slot 2 of set 13 goes missing and slot 5 holds text, so these two slots take the
                // placeholder and error paths.
                File.Delete(h.PathOf(13, 2));
                File.WriteAllText(h.PathOf(13, 5), "not a bitmap");
                h.Start();
                Assert.Equal(new[] { "0012", "0013" }, Items(h));
                Assert.Equal("2", h.Get<Label>("label5").Text);
                // Selecting 0012 first makes sure that selecting 0013 changes SelectedIndex, since
                // assigning the index already selected raises no change event.
                Select(h, "0012");
                Select(h, "0013");
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.Equal(FormHarness.Names(13)[slot - 1], h.Get<Label>("labelpic" + slot).Text);
                    Size shown = h.Get<PictureBox>("pictureBox" + slot).Image.Size;
                    // A missing file shows the 16x16 placeholder, and an unreadable file shows the
                    // 12x12 error image; both leave their ok flag at 0.
                    Assert.Equal(slot == 2 ? Placeholder : slot == 5 ? ErrorImage : FormHarness.Sizes[slot - 1], shown);
                    Assert.Equal(slot == 2 || slot == 5 ? 0 : 1, h.Get<int>("ok" + slot));
                }
            }
        }

        [Fact]
        public void TypedOrDroppedFolderIsRescannedShortTextFallsBackAndRefreshFindsNewSets()
        {
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                TextBox dir = h.Get<TextBox>("textBoxMainDir");
                // Dropping a folder puts its path in the text box, and raising Validated makes the
                // form scan it; a folder with no sets lists a single "0".
                h.Drop("textBoxMainDir", Directory.CreateDirectory(Path.Combine(h.Dir, "empty")).FullName);
                h.Raise("textBoxMainDir", "OnValidated", EventArgs.Empty);
                Assert.Equal(new[] { "0" }, Items(h));
                dir.Text = Path.Combine(h.Dir, "missing");
                h.Raise("textBoxMainDir", "OnValidated", EventArgs.Empty);
                // A folder that does not exist is reported in labelMessage with the path appended.
                Assert.Equal("路径不存在：" + dir.Text, h.Get<Label>("labelMessage").Text);
                // Two characters are not taken as a path: the box falls back to the working
                // directory, h.Dir, and set 12 is listed again.
                dir.Text = "ab";
                h.Raise("textBoxMainDir", "OnValidated", EventArgs.Empty);
                Assert.Equal(h.Dir, dir.Text);
                Assert.Equal(new[] { "0012" }, Items(h));
                // A single file of set 13, slot 4's 00000007_00013.bmp, is enough for the refresh
                // button to list 0013.
                FormHarness.WriteBmp(h.PathOf(13, 4), FormHarness.Sizes[3], Color.Gray);
                h.Get<Button>("buttonView").PerformClick();
                Assert.Equal(new[] { "0012", "0013" }, Items(h));
            }
        }

        [Fact]
        public void NewNumberLogsTheTargetPathsAndWhichExist()
        {
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                FormHarness.WriteBmp(h.PathOf(13, 4), FormHarness.Sizes[3], Color.Gray);
                // Changing the new number by itself writes seven lines to richTextBox1, one per
                // target path in slot order, each marked as existing or not; only slot 4 was
                // written above.
                h.Get<NumericUpDown>("numericUpDownNew").Value = 13;
                string[] expected = FormHarness.Names(13).Select((name, i) => "[newfile] " + Path.Combine(h.Dir, name) + (i == 3 ? " [存在]" : " [不存在]")).ToArray();
                Assert.Equal(expected, h.Get<RichTextBox>("richTextBox1").Lines.Take(7));
            }
        }

        [Fact]
        public void RenameMovesAllSevenFilesToTheNewNumber()
        {
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                // Message boxes are answered Yes by default, so any confirmation the rename asks
                // for is accepted.
                h.Get<NumericUpDown>("numericUpDownNew").Value = 20;
                h.Get<Button>("button1").PerformClick();
                Assert.Equal("批量改名成功！", h.Messages.Last());
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.False(File.Exists(h.PathOf(12, slot)));
                    Assert.True(File.Exists(h.PathOf(20, slot)));
                }
                Assert.Equal(new[] { "0020" }, Items(h));
            }
        }

        [Fact]
        public void RenameIsRefusedForEqualNumbersAMissingSourceAndADeclinedOverwrite()
        {
            using (FormHarness h = new FormHarness(12, 13))
            {
                File.Delete(h.PathOf(13, 7));
                h.Start();
                NumericUpDown newNumber = h.Get<NumericUpDown>("numericUpDownNew");
                Button rename = h.Get<Button>("button1");
                Select(h, "0012");
                newNumber.Value = 12;
                rename.PerformClick();
                Assert.Equal("失败！，新旧编号一样", h.Messages.Last());
                newNumber.Value = 13;
                // Set 13 already has files, so renaming to 13 asks before overwriting; the queued
                // No declines it and no file moves.
                h.Answers.Enqueue(DialogResult.No);
                rename.PerformClick();
                Assert.Equal("有新文件已经存在，确认要覆盖？", h.Messages.Last());
                Select(h, "0013");
                newNumber.Value = 30;
                // Set 13 lacks slot 7, which stops the rename to 30 before any file moves, as the
                // loop below checks.
                rename.PerformClick();
                Assert.Equal("失败！，文件：" + h.PathOf(13, 7) + " 不存在！", h.Messages.Last());
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.True(File.Exists(h.PathOf(12, slot)));
                    Assert.Equal(slot < 7, File.Exists(h.PathOf(13, slot)));
                    Assert.False(File.Exists(h.PathOf(30, slot)));
                }
            }
        }

        [Fact]
        public void DroppingABmpOfTheBoxSizeShowsItAndOtherFilesAreRefused()
        {
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                PictureBox box = h.Get<PictureBox>("pictureBox5");
                Image before = box.Image;
                // WriteBmp writes bitmap data whatever the extension, so this file is refused for
                // its .png name alone.
                string notBmp = Path.Combine(h.Dir, "new.png");
                string wrongSize = Path.Combine(h.Dir, "wrong.bmp");
                string good = Path.Combine(h.Dir, "good.bmp");
                FormHarness.WriteBmp(notBmp, FormHarness.Sizes[4], Color.Red);
                // Sizes[5] is 128x128, while slot 5 needs 256x128.
                FormHarness.WriteBmp(wrongSize, FormHarness.Sizes[5], Color.Red);
                FormHarness.WriteBmp(good, FormHarness.Sizes[4], Color.Red);
                h.Drop("pictureBox5", notBmp);
                Assert.Equal("必须为.bmp图片！", h.Messages.Last());
                h.Drop("pictureBox5", wrongSize);
                Assert.StartsWith("错误! 拖入图片尺寸不对", h.Messages.Last());
                // A refused drop leaves the image, the border and the disabled save button
                // unchanged.
                Assert.Same(before, box.Image);
                Assert.Equal(BorderStyle.None, box.BorderStyle);
                Assert.False(h.Get<Button>("buttonSave").Enabled);
                h.Drop("pictureBox5", good);
                Assert.NotSame(before, box.Image);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)box.Image).GetPixel(0, 0).ToArgb());
                // An accepted drop gives the box a border and enables saving.
                Assert.Equal(BorderStyle.FixedSingle, box.BorderStyle);
                Assert.True(h.Get<Button>("buttonSave").Enabled);
            }
        }

        [Fact]
        public void SaveCopiesTheDroppedFileOverItsSlotOnly()
        {
            using (FormHarness h = new FormHarness(12))
            {
                h.Start();
                // Snapshot of every slot, used to show that saving writes slot 5 and no other
                // slot.
                byte[][] before = Enumerable.Range(1, 7).Select(slot => File.ReadAllBytes(h.PathOf(12, slot))).ToArray();
                string red = Path.Combine(h.Dir, "red.bmp");
                FormHarness.WriteBmp(red, FormHarness.Sizes[4], Color.Red);
                h.Drop("pictureBox5", red);
                h.Get<Button>("buttonSave").PerformClick();
                Assert.Equal("保存修改后的图片成功！", h.Messages.Last());
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.Equal(slot == 5 ? File.ReadAllBytes(red) : before[slot - 1], File.ReadAllBytes(h.PathOf(12, slot)));
                }
            }
        }

        [Fact]
        public void SaveIsRefusedWithNothingDroppedAndWithASlotNeitherLoadedNorDropped()
        {
            using (FormHarness h = new FormHarness(12))
            {
                // With slot 7 missing, ok7 stays 0.
                File.Delete(h.PathOf(12, 7));
                h.Start();
                // PerformClick does nothing on a disabled button, and save stays disabled until a
                // drop, so OnClick is raised directly.
                h.Raise("buttonSave", "OnClick", EventArgs.Empty);
                Assert.Equal("图片无变化，无需保存！", h.Messages.Last());
                byte[] before = File.ReadAllBytes(h.PathOf(12, 5));
                string red = Path.Combine(h.Dir, "red.bmp");
                FormHarness.WriteBmp(red, FormHarness.Sizes[4], Color.Red);
                h.Drop("pictureBox5", red);
                // Slot 7 was neither loaded nor dropped, so the save is refused and slot 5's file
                // keeps its old bytes.
                h.Get<Button>("buttonSave").PerformClick();
                Assert.Equal("有图片有错误或者不存在，不能保存！", h.Messages.Last());
                Assert.Equal(before, File.ReadAllBytes(h.PathOf(12, 5)));
            }
        }

        [Fact]
        public void NewSetIsRefusedWhenAFileExistsElseSevenDropsAndSaveCreateIt()
        {
            using (FormHarness h = new FormHarness(12))
            {
                // One existing file of set 20 is enough to refuse a new set 20, and the labels
                // still name set 12 afterwards.
                FormHarness.WriteBmp(h.PathOf(20, 7), FormHarness.Sizes[6], Color.Gray);
                h.Start();
                h.Get<NumericUpDown>("numericUpDownNew").Value = 20;
                Button create = h.Get<Button>("buttonNew");
                create.PerformClick();
                Assert.Equal("失败，头像文件已经存在！", h.Messages.Last());
                Assert.Equal("00000007_00012.bmp", h.Get<Label>("labelpic4").Text);
                File.Delete(h.PathOf(20, 7));
                // With no file of set 20 left, the form switches to an empty set 20: the labels
                // show its names and each ok flag is 0 until a bitmap of that slot's size is
                // dropped.
                create.PerformClick();
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.Equal(FormHarness.Names(20)[slot - 1], h.Get<Label>("labelpic" + slot).Text);
                    Assert.Equal(0, h.Get<int>("ok" + slot));
                    string drop = Path.Combine(h.Dir, "drop" + slot + ".bmp");
                    FormHarness.WriteBmp(drop, FormHarness.Sizes[slot - 1], Color.Red);
                    h.Drop("pictureBox" + slot, drop);
                }
                // All seven slots now hold drops, so the save writes the whole set and the list
                // gains 0020 and selects it.
                h.Get<Button>("buttonSave").PerformClick();
                Assert.Equal("保存修改后的图片成功！", h.Messages.Last());
                Assert.All(Enumerable.Range(1, 7), slot => Assert.True(File.Exists(h.PathOf(20, slot))));
                Assert.Equal(new[] { "0012", "0020" }, Items(h));
                Assert.Equal("0020", h.Get<ListBox>("listBox1").SelectedItem);
            }
        }

        [Fact]
        public void DeleteRemovesTheSetAndSelectsTheNextItemOrSaysNoFileExists()
        {
            using (FormHarness h = new FormHarness(12, 13, 14))
            {
                h.Start();
                ListBox list = h.Get<ListBox>("listBox1");
                // The test deletes whichever set sits at index 1 and then expects the item that
                // followed it to be selected.
                list.SelectedIndex = 1;
                string deleted = (string)list.Items[1];
                string next = (string)list.Items[2];
                Button delete = h.Get<Button>("buttonDel");
                delete.PerformClick();
                Assert.StartsWith("删除头像图片成功！", h.Messages.Last());
                Assert.All(Enumerable.Range(1, 7), slot => Assert.False(File.Exists(h.PathOf(int.Parse(deleted), slot))));
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(next, list.SelectedItem);
                h.Get<NumericUpDown>("numericUpDownNew").Value = 30;
                // Set 30 has no files, so after switching to it the delete finds nothing to
                // remove, and the two remaining sets keep their 14 files.
                h.Get<Button>("buttonNew").PerformClick();
                delete.PerformClick();
                Assert.Equal("失败，所有头像文件都不存在！", h.Messages.Last());
                Assert.Equal(14, Directory.GetFiles(h.Dir).Length);
            }
        }
    }
}
