using System.Windows.Forms;

namespace PLKJ_SET
{
    public partial class InputBox : Form
    {
        /// <summary>
        /// Set before the box is shown: true hides what is typed.
        /// </summary>
        public bool IsPassWord
        {
            set
            {
                mTbxInput.UseSystemPasswordChar = value;
            }
        }

        /**
         * <summary>
         * コンストラクタ
         * </summary>
         */
        public InputBox()
        {
            InitializeComponent();
            mBtnOK.Text = Properties.Resources.T_Ok;
            mBtnCancel.Text = Properties.Resources.T_Cancel;
        }

        /**
         * <summary>
         * タイトル・ラベル・説明・初期文字列の設定
         * </summary>
         */
        public void Initialize(string pTitle, string pLabel, string pDescription, string pText)
        {
            this.Text = pTitle;
            mLblInput.Text = pLabel;
            mLblDescription.Text = pDescription;
            mTbxInput.Text = pText;
        }

        /**
         * <summary>
         * 入力された文字列
         * </summary>
         */
        public string GetInputText()
        {
            return mTbxInput.Text;
        }
    }
}
