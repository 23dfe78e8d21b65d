using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class SampleTest
    {
        [Fact]
        public void SavedSampleComesBackWithEachInfoInItsOwnBox()
        {
            Definitions.Load();
            string wDir = Definitions.TempDir();
            string wImage = Path.Combine(wDir, "s.BMP");
            File.WriteAllBytes(wImage, new byte[1]);
            string wPath = Path.Combine(wDir, "S.SMP");
            using (MainForm wMain = new MainForm())
            {
                SampleInfoEdit wInfo = (SampleInfoEdit)wMain.OwnedForms[0];
                Dialogs.Find(wInfo, "mTxtModel").Text = "6040R";
                ((CheckBox)Dialogs.Find(wInfo, "mCbxTAL")).Checked = true;
                Dialogs.Find(wInfo, "mTxtImageFileName").Text = wImage;
                Dialogs.Find(wInfo, "mTxtJTLFileName").Text = Path.Combine(wDir, "none.JTL");
                MyTextBox[] wBoxes = Dialogs.Find(wInfo, "tabPage1").Controls.OfType<MyTextBox>().ToArray();
                wBoxes[0].Text = "COTTON 2MM";
                wBoxes[2].Text = "3000/3MM";
                Assert.True(wMain.SaveSample(wPath));
            }

            using (MainForm wMain = new MainForm())
            {
                Assert.True(wMain.OpenSample(wPath));
                SampleInfoEdit wInfo = (SampleInfoEdit)wMain.OwnedForms[0];
                MyTextBox[] wBoxes = Dialogs.Find(wInfo, "tabPage1").Controls.OfType<MyTextBox>().ToArray();
                Assert.Equal("6040R", Dialogs.Find(wInfo, "mTxtModel").Text);
                Assert.True(((CheckBox)Dialogs.Find(wInfo, "mCbxTAL")).Checked);
                Assert.Equal(wImage, Dialogs.Find(wInfo, "mTxtImageFileName").Text);
                // A file that does not exist is not shown again.
                Assert.Equal("", Dialogs.Find(wInfo, "mTxtJTLFileName").Text);
                Assert.Equal("COTTON 2MM", wBoxes[0].Text);
                Assert.Equal("", wBoxes[1].Text);
                Assert.Equal("3000/3MM", wBoxes[2].Text);
            }
        }
    }
}
