/*
 * Builds and shows a message box for a numbered message. The message type picks the resource name
 * prefix, caption, code label and icon, and the text is looked up in the program's resources by
 * that name. The two shorter overloads pass an empty added text to the full one.
 */
using System.Windows.Forms;

using PLKJ_SET.Properties;

namespace PLKJ_SET
{
    /// <summary>
    /// メッセージの種類
    /// </summary>
    public enum MessageType
    {
        Error,
        Warning,
        Check,
    }

    /// <summary>
    /// メッセージのボタン
    /// </summary>
    public enum MessageButton
    {
        OKOnly,
        YesNoCancel,
    }

    /// <summary>
    /// 名前付きのエラーメッセージ(値はエラー番号)
    /// </summary>
    public enum E_Message
    {
        PRG_FMT_INFO_PASSWORD_E = 410,
        PRG_FMT_INFO_AUTHOR_E = 411,
    }

    /// <summary>
    /// メッセージボックス表示クラス
    /// </summary>
    class MessageManager
    {
        public DialogResult ShowErrorMessageBox(int pMsgNo, MessageType pType, MessageButton pButton)
        {
            return ShowErrorMessageBox(pMsgNo, "", pType, pButton);
        }

        public DialogResult ShowErrorMessageBox(E_Message pMsg, MessageType pType, MessageButton pButton)
        {
            // The enum value is the message number, so PRG_FMT_INFO_PASSWORD_E as an error looks
            // up T_Msg_Error410.
            return ShowErrorMessageBox((int)pMsg, "", pType, pButton);
        }

        /// <summary>
        /// The text is the resource named by the type and the number, then the added text, then
        /// the number after its label; the type also picks the caption and the icon.
        /// </summary>
        public DialogResult ShowErrorMessageBox(int pMsgNo, string pAddMsg, MessageType pType, MessageButton pButton)
        {
            string wName;
            string wTitle;
            string wCodeNo;
            MessageBoxIcon wIcon;

            switch (pType)
            {
                case MessageType.Error:
                    // Error and warning names use the number as it is, so 7 gives T_Msg_Error7;
                    // confirmation pads it to three digits, as in T_Msg_Confirmation_007.
                    wName = "T_Msg_Error" + pMsgNo;
                    wTitle = Resources.T_Msg_ErrorTitle;
                    wCodeNo = Resources.T_Msg_ErrorCodeNo;
                    wIcon = MessageBoxIcon.Error;
                    break;
                case MessageType.Warning:
                    wName = "T_Msg_Caution" + pMsgNo;
                    wTitle = Resources.T_Msg_CautionTitle;
                    wCodeNo = Resources.T_Msg_CautionCodeNo;
                    wIcon = MessageBoxIcon.Warning;
                    break;
                // Check, and any other value, is shown as a confirmation with the question icon.
                default:
                    wName = "T_Msg_Confirmation_" + pMsgNo.ToString("000");
                    wTitle = Resources.T_Msg_ConfirmationTitle;
                    wCodeNo = Resources.T_Msg_ConfirmationCodeNo;
                    wIcon = MessageBoxIcon.Question;
                    break;
            }

            // GetString gives null for a name with no resource, which concatenates as empty,
            // leaving only the added text and the code; the code is always padded, so 41 shows as
            // 041.
            string wText = Resources.ResourceManager.GetString(wName, Resources.Culture) + pAddMsg
                            + "\r\n\r\n" + wCodeNo + pMsgNo.ToString("000");

            // Any button choice but YesNoCancel shows OK only.
            return MessageBox.Show(wText, wTitle,
                MessageButton.YesNoCancel == pButton ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK, wIcon);
        }
    }
}
