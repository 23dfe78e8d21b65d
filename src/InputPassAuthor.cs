/*
 * A modal-style dialog for editing a password and an author string. The caller sets Password and
 * Author, and load copies them into the text boxes. Clicking OK, or pressing Return in either box,
 * sets DialogResult to OK, which leads to closing. closing runs checkPass and then checkAuthor.
 * Only when both pass are the box contents copied back into the fields. Otherwise the close is
 * cancelled and the dialog stays open, while any other result leaves the fields as they were.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PLKJ_SET.Util;

namespace PLKJ_SET
{
    public partial class InputPassAuthor : Form
    {
        /// <summary>
        /// Holds the value shown on load and, after an OK close that passed both checks, the text
        /// the user entered.
        /// </summary>
        public string Password
        {
            set
            {
                mPassword = value;
            }

            get
            {
                return mPassword;
            }
        }

        public string Author
        {
            set
            {
                mAuthor = value;
            }
            get
            {
                return mAuthor;
            }
        }

        /**
         * <summary>
         * コンストラクタ
         * </summary>
         * 
         * <returns>
         * なし
         * </returns>
         * 
         */
        public InputPassAuthor()
        {
            InitializeComponent();
            // Both fields start empty, so a caller that sets nothing sees empty boxes and gets
            // empty strings back after Cancel.
            mPassword = "";
            mAuthor = "";
            // Runs after InitializeComponent, so the resource strings replace the texts the
            // designer set.
            setControlText();
            addUserEvent();
        }

        /**
         * <summary>
         * ロード時のイベント
         * </summary>
         * 
         * <returns>
         * なし
         * </returns>
         * 
         */
        private void load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, so values assigned through the properties
            // after construction but before showing are still displayed.
            mTbxPassWord.Text = mPassword;
            mTbxAuthor.Text = mAuthor;
        }

        /**
         * <summary>
         * 終了時のイベント
         * </summary>
         * 
         * <returns>
         * なし
         * </returns>
         * 
         */
        private void closing(object sender, FormClosingEventArgs e)
        {
            // Any other DialogResult, such as from Cancel or the close box, skips validation and
            // keeps the earlier values.
            if (DialogResult.OK == this.DialogResult)
            {
                // The && short-circuits, so if the password fails, the author is not checked and
                // only one error box is shown.
                if (checkPass() && checkAuthor())
                {
                    mPassword = mTbxPassWord.Text;
                    mAuthor = mTbxAuthor.Text;
                    return;
                }
                else
                {
                    // Cancelling the close keeps the dialog open so the user can correct the
                    // input; nothing is stored.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                return;
            }
        }

        private void key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Setting DialogResult closes the form when it is shown with ShowDialog, so Return
                // goes through the same validation in closing as the OK button.
                this.DialogResult = DialogResult.OK;
            }
        }

        /**
         * <summary>
         * ユーザーイベントの追加
         * </summary>
         * 
         * <returns>
         * なし
         * </returns>
         * 
         */
        private void addUserEvent()
        {
            // These handlers are attached in code rather than by the designer, so they are wired
            // only through this call in the constructor.
            this.Load += new EventHandler(load);
            this.FormClosing += new FormClosingEventHandler(closing);
            this.mTbxAuthor.KeyDown += new KeyEventHandler(key_Down);
            this.mTbxPassWord.KeyDown += new KeyEventHandler(key_Down);
        }

        /**
         * <summary>
         * 文字列設定
         * </summary>
         * 
         * <returns>
         * なし
         * </returns>
         * 
         */
        private void setControlText()
        {
            this.Text = Properties.Resources.T_Title_PassAuthor;
            mBtnOK.Text = Properties.Resources.T_Ok;
            mBtnCancel.Text = Properties.Resources.T_Cancel;
            mLblAuthor.Text = Properties.Resources.T_Lbl_Author;
            mLblPassword.Text = Properties.Resources.T_Lbl_Password;
            mLblAuthorDescription.Text = Properties.Resources.T_Lbl_AuthorDescription;
            mLblPassDescription.Text = Properties.Resources.T_Lbl_PassDescription;
        }

        /**
         * <summary>
         * パスワードチェック
         * </summary>
         *  
         * <returns>
         * チェック結果
         * </returns>
         * 
         */
        private bool checkPass()
        {
            string passWord = mTbxPassWord.Text;
            MessageManager mess = new MessageManager();

            // Length is counted in bytes of the encoding named by UtilFunc.GetEncodingName, not in
            // characters, so a character that encodes to two bytes counts twice against
            // PASSWORD_LEN.
            int byteCount = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetByteCount(passWord);

            // An empty password is accepted without further checks.
            if (0 < byteCount)
            {

                // 入力チェック
                if (Constant.Define.PASSWORD_LEN < byteCount)
                {
                    mess.ShowErrorMessageBox(E_Message.PRG_FMT_INFO_PASSWORD_E, MessageType.Error, MessageButton.OKOnly);
                    return false;
                }

                // 半角大文字英数チェック
                for (int i = 0; i < passWord.Length; i++)
                {
                    if (char.IsLower(passWord, i))
                    {
                        mess.ShowErrorMessageBox(E_Message.PRG_FMT_INFO_PASSWORD_E, MessageType.Error, MessageButton.OKOnly);
                        // 半角英数以外は許可しない
                        return false;
                    }

                    string checkStr = passWord.Substring(i, 1);

                    // Each one-character piece must be an ASCII capital letter or a digit. For
                    // example, "AB1x" is rejected at 'x' by the IsLower test, and "AB-1" is
                    // rejected at '-' by this pattern.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(checkStr, "^[A-Z0-9]"))
                    {
                        mess.ShowErrorMessageBox(E_Message.PRG_FMT_INFO_PASSWORD_E, MessageType.Error, MessageButton.OKOnly);
                        // 半角英数以外は許可しない
                        return false;
                    }
                }
            }
            else
            {
                return true;
            }

            return true;
        }

        /**
         * <summary>
         * 作者チェック
         * </summary>
         *  
         * <returns>
         * チェック結果
         * </returns>
         * 
         */
        private bool checkAuthor()
        {
            string author = mTbxAuthor.Text;
            MessageManager mess = new MessageManager();

            // Uses the same byte-based length rule as checkPass, but against AUTHOR_LEN, and an
            // empty author is accepted.
            int byteCount = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetByteCount(author);

            // 入力チェック
            if (0 < byteCount)
            {

                if (Constant.Define.AUTHOR_LEN < byteCount)
                {
                    mess.ShowErrorMessageBox(E_Message.PRG_FMT_INFO_AUTHOR_E, MessageType.Error, MessageButton.OKOnly);
                    return false;
                }

                // 半角英数チェック
                for (int i = 0; i < author.Length; i++)
                {
                    string checkStr = author.Substring(i, 1);

                    // Unlike the password, lowercase ASCII letters are allowed here. "Ab1" passes,
                    // while "Ab 1" fails at the space.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(checkStr, "^[a-zA-Z0-9]"))
                    {
                        mess.ShowErrorMessageBox(E_Message.PRG_FMT_INFO_AUTHOR_E, MessageType.Error, MessageButton.OKOnly);
                        return false;
                    }
                }
            }
            else
            {
                return true;
            }

            return true;
        }
    }
}
