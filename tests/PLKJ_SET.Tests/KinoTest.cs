/*
 * Checks three things: the KinoList function catalogue, the XML reader on a broken file, and
 * choosing an input function in the main window. The lookups and the choice depend on
 * Definitions.Load filling the catalogue first. The XML test works on its own file in the XML data
 * folder.
 */
using System.IO;
using System.Windows.Forms;
using PLKJ_SET.Constant;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class KinoTest
    {
        [Fact]
        public void CatalogueLooksUpValuesNamesAdviceAndLimits()
        {
            Definitions.Load();
            // Lookups go both ways between a name and its value, for Output or Input, and NONE
            // gives -1. Each entry also has advice text, a category name, and a minimum and
            // maximum.
            KinoList wList = KinoList.GetInstance();

            Assert.Equal(0x10003, wList.GetKinoValue(InOut.Output, "PEDAL"));
            Assert.Equal(-1, wList.GetKinoValue(InOut.Output, "NONE"));
            Assert.Equal("PEDAL", wList.GetKinoName(InOut.Output, 0x10003));
            Assert.Equal("Pedal input", wList.GetKinoAdv(InOut.Output, 0x10003));
            Assert.Equal("CUTTER", wList.GetKinoName(InOut.Input, 0x20010));
            Assert.Equal("COUNT", wList.GetCategoryName(InOut.Output, 0x40001));
            Assert.Equal(1, wList.GetMin(InOut.Output, "CNT2"));
            Assert.Equal(100, wList.GetMax(InOut.Output, "CNT2"));
            Assert.Equal(0, wList.GetMin(InOut.Output, "START"));
            Assert.Equal(65000, wList.GetMax(InOut.Output, "START"));
        }

        [Fact]
        public void UnreadableCatalogueKeepsTheDefaultAndLeavesTheFileClosed()
        {
            XmlManager wXml = new XmlManager();
            string wPath = wXml.GetPathXmlData() + "bad.prm";
            // The unclosed element makes the read fail. ReadXmlData then leaves the ref argument
            // on the same default object, which Assert.Same checks by reference.
            File.WriteAllText(wPath, "<OutKino>");
            object wKino = new OutKino();
            object wDefault = wKino;
            wXml.ReadXmlData(ref wKino, "bad.prm");

            Assert.Same(wDefault, wKino);
            // File.Delete would throw if the failed read had left the file open, so reaching the
            // end shows it was closed.
            wXml.WriteToXmlData(new OutKino(), "bad.prm");
            File.Delete(wPath);
        }

        [Fact]
        public void InputFunctionIsChosenBySearchAndPaintedInTheMainWindow()
        {
            Definitions.Load();
            using (MainForm wMain = new MainForm())
            {
                ToolStripItem wInput = ((ToolStripMenuItem)wMain.MainMenuStrip.Items["mMenuFunc"]).DropDownItems["mMenuInput"];
                // Each answer goes to the next dialog by caption. The first Select and the search
                // for nothing each bring a Caution and return to the dialog before. The lowercase
                // pedal search finds PEDAL, and the last Select takes it.
                var wSeen = Dialogs.Answer(wInput.PerformClick,
                    Dialogs.On("Select function", Dialogs.Click("mBtnSelect")),
                    Dialogs.On("Caution", Dialogs.Press(DialogResult.OK)),
                    Dialogs.On("Select function", Dialogs.Click("mBtnSearch")),
                    Dialogs.On("Search", Dialogs.Type("mTbxInput", "nothing", "mBtnOK")),
                    Dialogs.On("Caution", Dialogs.Press(DialogResult.OK)),
                    Dialogs.On("Search", Dialogs.Type("mTbxInput", "pedal", "mBtnOK")),
                    Dialogs.On("Select function", Dialogs.Click("mBtnSelect")));

                // A category gives 202 and an unknown name 203; both leave the choice open.
                Assert.Equal(new[] { "Select function", "Caution", "Select function", "Search", "Caution", "Search", "Select function" }, wSeen);
                FarPoint.Win.Spread.FpSpread wGrid = (FarPoint.Win.Spread.FpSpread)Dialogs.Find(wMain, "mKinoGrid");
                // Row 0, column Input shows the chosen name and its advice text joined by a
                // full-width space.
                KinoTextCellType wCell = (KinoTextCellType)wGrid.ActiveSheet.Cells[0, (int)InOut.Input].CellType;
                Assert.Equal("PEDAL　Pedal input", wCell.TextValue);
            }
        }
    }
}
