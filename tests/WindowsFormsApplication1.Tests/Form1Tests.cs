using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartListsTheSetsOfTheWorkingDirectory()
        {
            using (FormHarness h = new FormHarness(12))
            {
                Assert.Equal(new[] { "0012" }, h.Get<ListBox>("listBox1").Items.Cast<string>());
                Assert.Equal("1", h.Get<Label>("label5").Text);
                for (int slot = 1; slot <= 7; slot++)
                {
                    Assert.Equal(1, h.Get<int>("ok" + slot));
                    Assert.Equal(FormHarness.Sizes[slot - 1], h.Get<PictureBox>("pictureBox" + slot).Image.Size);
                }
            }
        }

        [Fact]
        public void NewNumberLogsTheTargetPathsAndWhichExist()
        {
            using (FormHarness h = new FormHarness(12))
            {
                FormHarness.WriteBmp(h.PathOf(13, 4), FormHarness.Sizes[3], Color.Gray);
                h.Get<NumericUpDown>("numericUpDownNew").Value = 13;
                string[] expected = FormHarness.Names(13).Select((name, i) => "[newfile] " + Path.Combine(h.Dir, name) + (i == 3 ? " [存在]" : " [不存在]")).ToArray();
                Assert.Equal(expected, h.Get<RichTextBox>("richTextBox1").Lines.Take(7));
            }
        }
    }
}
