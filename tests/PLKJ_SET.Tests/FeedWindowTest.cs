/*
 * Drives the OkuriPara window through typed entries, key presses and radio buttons, and checks its
 * grid cells, its changed flag and the shared Global.GlobalOkuri values. Each test starts from
 * open(), which reloads the definitions and replaces Global.GlobalOkuri before the window reads
 * it, so grid row 2 at A_COL starts at 5.
 */
using System.Windows.Forms;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class FeedWindowTest
    {
        /// <summary>
        /// The order matters: the new Okuri gets its value before the window is made and
        /// initialized, so the grid shows 5 and not a value left by an earlier test.
        /// </summary>
        private static OkuriPara open()
        {
            Definitions.Load();
            Global.GlobalOkuri = new Okuri();
            // Array 0, index 2 appears in grid row 2 at column A_COL, as the UpdateVariable check
            // in EmptiedCellKeepsItsValueThroughUndoAndRedo shows.
            Global.GlobalOkuri.SetOkuriArray(0, 2, 5);
            OkuriPara wWnd = new OkuriPara();
            wWnd.Initialize();
            wWnd.Show();
            return wWnd;
        }

        [Fact]
        public void EmptyOrOutOfRangeEntryKeepsTheOldValue()
        {
            OkuriPara wWnd = open();
            // Both the empty entry and 70000 are refused, so the cell stays 5, and with no
            // accepted edit IsChanged stays false.
            Feed.Type(wWnd, 2, Feed.A_COL, "");
            Assert.Equal("5", Feed.Text(wWnd, 2, Feed.A_COL));
            Feed.Type(wWnd, 2, Feed.A_COL, "70000");
            Assert.Equal("5", Feed.Text(wWnd, 2, Feed.A_COL));
            Assert.False(wWnd.IsChanged());
            wWnd.CloseWindowUsbRec();
        }

        [Fact]
        public void PasteTakesTheDigitsOnlyAndNothingWithoutDigits()
        {
            OkuriPara wWnd = open();
            Feed.Type(wWnd, 4, Feed.A_COL, "1");
            // The paste starts at row 4, column A_COL, and the tab moves it to the next column.
            // Non-digits are dropped, so x12 gives 12 and -34 gives 34.
            Clipboard.SetText("x12\t-34");
            Feed.Key(wWnd, Keys.Control | Keys.V);
            Assert.Equal("12", Feed.Text(wWnd, 4, Feed.A_COL));
            Assert.Equal("34", Feed.Text(wWnd, 4, Feed.A_COL + 1));

            // Clipboard text without digits changes nothing, so the cell keeps the 12 from the
            // first paste.
            Clipboard.SetText("abc");
            Feed.Key(wWnd, Keys.Control | Keys.V);
            Assert.Equal("12", Feed.Text(wWnd, 4, Feed.A_COL));
            wWnd.CloseWindowUsbRec();
        }

        [Fact]
        public void UndoPutsTheOldValueBackAndRedoTheNew()
        {
            OkuriPara wWnd = open();
            Feed.Type(wWnd, 2, Feed.A_COL, "9");
            Assert.True(wWnd.IsChanged());
            // Undo brings back the loaded 5 and clears the changed flag; redo sets 9 and the flag
            // again.
            Feed.Key(wWnd, Keys.Control | Keys.Z);
            Assert.Equal("5", Feed.Text(wWnd, 2, Feed.A_COL));
            Assert.False(wWnd.IsChanged());
            Feed.Key(wWnd, Keys.Control | Keys.Y);
            Assert.Equal("9", Feed.Text(wWnd, 2, Feed.A_COL));
            Assert.True(wWnd.IsChanged());
            wWnd.CloseWindowUsbRec();
        }

        [Fact]
        public void EmptiedCellKeepsItsValueThroughUndoAndRedo()
        {
            OkuriPara wWnd = open();
            Feed.Type(wWnd, 2, Feed.A_COL, "9");
            Feed.Type(wWnd, 2, Feed.A_COL, "");
            // The emptied entry made no undo step, so the undo takes back the 9.
            Feed.Key(wWnd, Keys.Control | Keys.Z);
            Assert.Equal("5", Feed.Text(wWnd, 2, Feed.A_COL));
            Feed.Key(wWnd, Keys.Control | Keys.Y);
            Assert.Equal("9", Feed.Text(wWnd, 2, Feed.A_COL));
            // UpdateVariable copies the grid into Global.GlobalOkuri, which then holds the redone
            // 9.
            wWnd.UpdateVariable();
            Assert.Equal(9, Global.GlobalOkuri.GetOkuriArray(0)[2]);
            wWnd.CloseWindowUsbRec();
        }

        [Fact]
        public void EditedRowsFilterShowsOnlyTheEditedRows()
        {
            OkuriPara wWnd = open();
            // Only row 3 is edited, so the edited-rows filter hides row 2 until All is checked
            // again.
            Feed.Type(wWnd, 3, Feed.A_COL + 2, "8");
            ((RadioButton)Dialogs.Find(wWnd, "mRBtnEdit")).Checked = true;
            Assert.True(Feed.Grid(wWnd).ActiveSheet.Rows[3].Visible);
            Assert.False(Feed.Grid(wWnd).ActiveSheet.Rows[2].Visible);
            ((RadioButton)Dialogs.Find(wWnd, "mRBtnAll")).Checked = true;
            Assert.True(Feed.Grid(wWnd).ActiveSheet.Rows[2].Visible);
            wWnd.CloseWindowUsbRec();
        }

        [Fact]
        public void ClosingWithUnsavedEditsAsksFirst()
        {
            OkuriPara wWnd = open();
            Feed.Type(wWnd, 2, Feed.A_COL, "9");
            // Answer returns the captions in the order the dialogs appeared. Cancel keeps the
            // window open, while No closes and disposes it.
            var wSeen = Dialogs.Answer(wWnd.Close, Dialogs.On("Confirmation", Dialogs.Press(DialogResult.Cancel)));
            Assert.Equal(new[] { "Confirmation" }, wSeen);
            Assert.False(wWnd.IsDisposed);

            Dialogs.Answer(wWnd.Close, Dialogs.On("Confirmation", Dialogs.Press(DialogResult.No)));
            Assert.True(wWnd.IsDisposed);
        }
    }
}
