using System.Windows.Forms;
using PLKJ_SET.Constant;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class KinoTest
    {
        [Fact]
        public void SearchChoosesTheFunctionAfterAnUnknownName()
        {
            Definitions.Load();
            SelectKino wDlg = new SelectKino(InOut.Output);
            DialogResult wResult = DialogResult.None;
            var wSeen = Dialogs.Answer(() => wResult = wDlg.ShowDialog(),
                Dialogs.Click("mBtnSearch"),
                Dialogs.Type("mTbxInput", "nothing", "mBtnOK"),
                Dialogs.Press(DialogResult.OK),
                Dialogs.Type("mTbxInput", "pedal", "mBtnOK"));
            System.Console.WriteLine(string.Join("|", wSeen) + " " + wResult);
        }
    }
}
