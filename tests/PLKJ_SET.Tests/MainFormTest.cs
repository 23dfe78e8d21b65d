/*
 * Exercises MainForm's table files end to end: saving and reopening a .JTL with its .JEP,
 * comparing two saved tables in the feed window, refusing a foreign or short file, and opening a
 * table that has no .JEP of its own. Also checks the password dialog, the version box and
 * MessageManager's captions. The file tests share state through Definitions and
 * Global.GlobalOkuri. Each one sets its values, saves, overwrites them and opens the file, so the
 * asserts show what came from disk. Dialogs.Answer presses the buttons of any dialog the calls
 * raise.
 */
using System.IO;
using System.Windows.Forms;
using PLKJ_SET.Constant;
using PLKJ_SET.Util;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class MainFormTest
    {
        [Fact]
        public void SavedTableOpensBackAndTheFeedWindowSaveKeepsAuthorAndPassword()
        {
            Definitions.Load();
            string wPath = Path.Combine(Definitions.TempDir(), "A.JTL");
            Definitions.Digi("MTSP").UserValue = "61";
            Global.GlobalOkuri.SetOkuriArray(3, 10, 1234);
            using (MainForm wMain = new MainForm())
            {
                // Table 1 is written with author and password. The .JEP must appear beside the
                // .JTL, and the .JTL must be exactly JTL_FILE_SIZE bytes long.
                Assert.True(wMain.SaveFile(wPath, 1, "Maker01", "PASS1"));
            }
            Assert.True(File.Exists(Path.ChangeExtension(wPath, ".JEP")));
            Assert.Equal(Define.JTL_FILE_SIZE, new FileInfo(wPath).Length);

            // Both values are overwritten before the reopen, so the asserts after OpenFile prove
            // they were read from the file.
            Definitions.Digi("MTSP").UserValue = "9";
            Global.GlobalOkuri.SetOkuriArray(3, 10, 9);
            using (MainForm wMain = new MainForm())
            {
                Assert.True(wMain.OpenFile(wPath, 1, UsrCmp.USER));
                Assert.Equal("61", Definitions.Digi("MTSP").UserValue);
                Assert.Equal(1234, Global.GlobalOkuri.GetOkuriArray(3)[10]);

                // The feed window's own save writes into the opened file. The bytes read
                // afterwards must hold the new 4321 and still the author and password from the
                // first SaveFile.
                OkuriPara wWnd = wMain.OpenFeedWindow();
                Feed.Type(wWnd, 7, Feed.A_COL, "4321");
                Assert.True(wWnd.IsChanged());
                ((Button)Dialogs.Find(wWnd, "mBtnSave")).PerformClick();
                Assert.False(wWnd.IsChanged());
                wWnd.CloseWindowUsbRec();
            }

            byte[] wData = File.ReadAllBytes(wPath);
            // Table 1 starts ONE_TABLE_SIZE bytes in. Values are stored low byte first, two bytes
            // each, so row 7 sits 14 bytes past OKURI_START_POS and 4321 reads as 0xE1 | 0x10 <<
            // 8.
            int wStart = Define.ONE_TABLE_SIZE;
            Assert.Equal(4321, wData[wStart + Define.OKURI_START_POS + 14] | wData[wStart + Define.OKURI_START_POS + 15] << 8);
            string wAuthor, wPassword;
            // The author and password are decoded from the same table start.
            UtilFunc.DecodeWord(wData, wStart, out wAuthor, out wPassword);
            Assert.Equal("Maker01", wAuthor);
            Assert.Equal("PASS1", wPassword);
        }

        [Fact]
        public void ComparisonMarksTheRowsThatDiffer()
        {
            Definitions.Load();
            string wDir = Definitions.TempDir();
            using (MainForm wMain = new MainForm())
            {
                // B gets 200 and A gets 100 at array 0, index 5. A is saved last, so memory holds
                // 100 when B is opened for comparison.
                Global.GlobalOkuri.SetOkuriArray(0, 5, 200);
                Assert.True(wMain.SaveFile(Path.Combine(wDir, "B.JTL"), 0, "", ""));
                Global.GlobalOkuri.SetOkuriArray(0, 5, 100);
                Assert.True(wMain.SaveFile(Path.Combine(wDir, "A.JTL"), 0, "", ""));

                OkuriPara wWnd = wMain.OpenFeedWindow();
                Assert.True(wMain.OpenFile(Path.Combine(wDir, "B.JTL"), 0, UsrCmp.COMP));

                // Row 5 differs and is marked DIF in column 16, while row 6 is equal and stays
                // blank; column 0 shows B's 200.
                Assert.Equal("DIF", Feed.Text(wWnd, 5, 16));
                Assert.Equal("", Feed.Text(wWnd, 6, 16));
                Assert.Equal("200", Feed.Text(wWnd, 5, 0));
                wWnd.CloseWindowUsbRec();
            }
        }

        [Fact]
        public void RefusedOrShortFileLoadsNothing()
        {
            Definitions.Load();
            string wDir = Definitions.TempDir();
            using (MainForm wMain = new MainForm())
            {
                // With model name F00J the saved header is refused on opening. The 100-byte file
                // is refused too, each with one Error dialog, and array 0, index 0 keeps the 7 set
                // after saving.
                Global.GlobalModes.ModelName = "F00J";
                Global.GlobalOkuri.SetOkuriArray(0, 0, 5);
                Assert.True(wMain.SaveFile(Path.Combine(wDir, "F.JTL"), 0, "", ""));
                File.WriteAllBytes(Path.Combine(wDir, "S.JTL"), new byte[100]);
                Global.GlobalOkuri.SetOkuriArray(0, 0, 7);

                bool wRefused = true, wShort = true;
                var wSeen = Dialogs.Answer(() =>
                {
                    wRefused = wMain.OpenFile(Path.Combine(wDir, "F.JTL"), 0, UsrCmp.USER);
                    wShort = wMain.OpenFile(Path.Combine(wDir, "S.JTL"), 0, UsrCmp.USER);
                }, Dialogs.On("Error", Dialogs.Press(DialogResult.OK)), Dialogs.On("Error", Dialogs.Press(DialogResult.OK)));

                Assert.False(wRefused);
                Assert.False(wShort);
                Assert.Equal(2, wSeen.Count);
                Assert.Equal(7, Global.GlobalOkuri.GetOkuriArray(0)[0]);
            }
        }

        [Fact]
        public void OpenWithoutJepKeepsTheFixedBlockOfTheOpenedTable()
        {
            Definitions.Load();
            string wDir = Definitions.TempDir();
            string wPathA = Path.Combine(wDir, "A.JTL");
            string wPathQ = Path.Combine(wDir, "Q.JTL");
            using (MainForm wMain = new MainForm())
            {
                Assert.True(wMain.SaveFile(wPathA, 0, "", ""));
                // A gets a .JEP with 0xAA at byte 5. Q is a copy of A's table with 0x55 written at
                // 28160 + 5, and Q has no .JEP.
                byte[] wJep = new byte[4352];
                wJep[5] = 0xAA;
                File.WriteAllBytes(Path.ChangeExtension(wPathA, ".JEP"), wJep);
                byte[] wData = File.ReadAllBytes(wPathA);
                wData[28160 + 5] = 0x55;
                File.WriteAllBytes(wPathQ, wData);

                Assert.True(wMain.OpenFile(wPathA, 0, UsrCmp.USER));
                // Opening Q raises one Error yet returns true. Q2.JEP saved afterwards carries
                // 0x55, so its block came from Q's data and not from A's .JEP loaded before.
                var wSeen = Dialogs.Answer(() => Assert.True(wMain.OpenFile(wPathQ, 0, UsrCmp.USER)),
                    Dialogs.On("Error", Dialogs.Press(DialogResult.OK)));
                Assert.Equal(new[] { "Error" }, wSeen);
                Assert.True(wMain.SaveFile(Path.Combine(wDir, "Q2.JTL"), 0, "", ""));
            }
            Assert.Equal(0x55, File.ReadAllBytes(Path.Combine(wDir, "Q2.JEP"))[5]);
        }

        [Fact]
        public void PasswordInLowercaseIsRefusedUntilCorrected()
        {
            // A lowercase password brings an Error and the dialog stays open. The second entry,
            // ABC1, closes it with OK and sets Password.
            InputPassAuthor wDlg = new InputPassAuthor();
            DialogResult wResult = DialogResult.None;
            var wSeen = Dialogs.Answer(() => wResult = wDlg.ShowDialog(),
                Dialogs.On("Password and author", Dialogs.Type("mTbxPassWord", "abc", "mBtnOK")),
                Dialogs.On("Error", Dialogs.Press(DialogResult.OK)),
                Dialogs.On("Password and author", Dialogs.Type("mTbxPassWord", "ABC1", "mBtnOK")));

            Assert.Equal(new[] { "Password and author", "Error", "Password and author" }, wSeen);
            Assert.Equal(DialogResult.OK, wResult);
            Assert.Equal("ABC1", wDlg.Password);
        }

        [Fact]
        public void VersionShowsTheAssemblyTitleCopyrightAndIcon()
        {
            using (VerInfo wDlg = new VerInfo())
            {
                Assert.Equal("PLKJ_SET", wDlg.Text);
                Assert.Equal("Copyright (C) 2017 MELVIRIX ELECTRIC CORPORATION", Dialogs.Find(wDlg, "mCopyright").Text);
                Assert.StartsWith("Version 1.0.0", Dialogs.Find(wDlg, "mAppVer").Text);
                Assert.NotNull(wDlg.Icon);
            }
        }

        [Fact]
        public void MessageBoxTakesItsCaptionFromTheTypeAndReturnsTheButton()
        {
            MessageManager wManager = new MessageManager();
            DialogResult wCheck = DialogResult.None;
            var wSeen = Dialogs.Answer(() =>
            {
                // The Check type is shown under the caption Confirmation and returns the pressed
                // No. The Warning call is shown as Caution.
                wCheck = wManager.ShowErrorMessageBox(3, "Feed parameters", MessageType.Check, MessageButton.YesNoCancel);
                wManager.ShowErrorMessageBox(203, MessageType.Warning, MessageButton.OKOnly);
            }, Dialogs.On("Confirmation", Dialogs.Press(DialogResult.No)), Dialogs.On("Caution", Dialogs.Press(DialogResult.OK)));

            Assert.Equal(DialogResult.No, wCheck);
            Assert.Equal(new[] { "Confirmation", "Caution" }, wSeen);
        }
    }
}
