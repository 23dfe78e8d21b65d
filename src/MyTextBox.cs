using System.Windows.Forms;

namespace PLKJ_SET
{
    /// <summary>
    /// A text box that rejects Ctrl+V and Shift+Insert and shows no context menu, so nothing can
    /// be pasted in.
    /// </summary>
    class MyTextBox : TextBox
    {
        public MyTextBox()
        {}

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.V
                || (keyData & Keys.Shift) == Keys.Shift && (keyData & Keys.KeyCode) == Keys.Insert)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref m, keyData);
            }

        }

        protected override void WndProc(ref Message m)
        {
            // 0x7b is WM_CONTEXTMENU. It is dropped so the paste menu never appears.
            if (m.Msg == 0x7b)
            {
                // WM_CONTEXTMENU
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
