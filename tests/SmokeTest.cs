using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Hibitore.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void MessageBoxIsAnswered()
        {
            var dir = TestData.NewDataFolder();
            Assert.True(File.Exists(Path.Combine(dir, "tradelists_divide.xml")));
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.No))
                {
                    var r = MessageBox.Show("テスト本文", "cap", MessageBoxButtons.YesNoCancel);
                    Assert.Equal(DialogResult.No, r);
                    Assert.Contains("テスト本文", a.Messages);
                }
            });
        }
    }
}
