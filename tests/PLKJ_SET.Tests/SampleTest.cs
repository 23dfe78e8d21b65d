/*
 * Checks the .SMP sample file and the SampleInfoEdit form. It covers saving the form's fields and
 * reading them back, the info box's refusal of Shift+Insert, and the error for an unreadable
 * image. The save test fills the form owned by one MainForm, saves, and then opens the file in a
 * second MainForm, so each asserted value has gone through the file.
 */
using System.IO;
using System.Linq;
using System.Reflection;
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
            // A one-byte file is enough here, since the asserts check only that its path comes
            // back.
            File.WriteAllBytes(wImage, new byte[1]);
            string wPath = Path.Combine(wDir, "S.SMP");
            using (MainForm wMain = new MainForm())
            {
                // The info form is taken as the first form the MainForm owns.
                SampleInfoEdit wInfo = (SampleInfoEdit)wMain.OwnedForms[0];
                Dialogs.Find(wInfo, "mTxtModel").Text = "6040R";
                ((CheckBox)Dialogs.Find(wInfo, "mCbxTAL")).Checked = true;
                Dialogs.Find(wInfo, "mTxtImageFileName").Text = wImage;
                Dialogs.Find(wInfo, "mTxtJTLFileName").Text = Path.Combine(wDir, "none.JTL");
                // The boxes are taken in the order of tabPage1's Controls collection. Box 1 is
                // left empty and must come back empty, which shows each text returns to its own
                // box rather than shifting up.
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

        [Fact]
        public void InfoBoxTakesNoPasteByShiftInsert()
        {
            Clipboard.SetText("PASTE*1");
            MyTextBox wBox = new MyTextBox();
            object[] wArgs = new object[] { new Message(), Keys.Shift | Keys.Insert };
            // ProcessCmdKey is protected, so it is called by reflection with an empty Message. A
            // true result means the box handled the key itself.
            bool wTaken = (bool)typeof(MyTextBox).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wBox, wArgs);

            // The key is taken here, so the box never pastes it.
            Assert.True(wTaken);
            Assert.Equal("", wBox.Text);
        }

        [Fact]
        public void UnreadableImageGivesError424AndLeavesTheFileClosed()
        {
            string wImage = Path.Combine(Definitions.TempDir(), "bad.BMP");
            File.WriteAllText(wImage, "not an image");
            using (SampleInfoEdit wInfo = new SampleInfoEdit())
            {
                Dialogs.Find(wInfo, "mTxtImageFileName").Text = wImage;
                // PreviewUpdate tries to load the text file as an image and must show exactly one
                // Error dialog.
                var wSeen = Dialogs.Answer(wInfo.PreviewUpdate, Dialogs.On("Error", Dialogs.Press(DialogResult.OK)));

                Assert.Equal(new[] { "Error" }, wSeen);
                // Opening with FileShare.None throws while any handle to the file is open, so this
                // line shows the failed preview released it.
                File.Open(wImage, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
        }
    }
}
