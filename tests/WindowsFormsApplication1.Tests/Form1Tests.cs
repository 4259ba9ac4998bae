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
            }
        }
    }
}
