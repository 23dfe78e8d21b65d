/*
 * Edits one sewing guide record: a model name, a TAL flag, paths to an image and four related
 * files, and six short info texts typed into text boxes that the constructor builds on the first
 * tab. SetInfoData loads one GuideData entry at a time into its matching control. SavePre turns
 * the controls back into entries in mDataList, which GetDataList returns, so the list should be
 * read after SavePre. PreviewUpdate copies the inputs onto the preview tab and reloads the image,
 * and runs on every tab change. The five file buttons share one OpenFileDialog, and each sets its
 * own filter before showing it.
 */
using PLKJ_SET.Properties;
using PLKJ_SET.Util;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PLKJ_SET
{
    /// <summary>
    /// 縫製条件編集クラス
    /// </summary>
    public partial class SampleInfoEdit : Form
    {
        #region メンバー変数

        /// <summary>情報項目数</summary>
        private const int INFO_NUM = 6;

        /// <summary>保存データ格納リスト</summary>
        private System.Collections.Generic.List<GuideData> mDataList;

        /// <summary>情報ラベル</summary>
        private Label[] mLblInfo;

        /// <summary>情報入力テキストボックス</summary>
        private MyTextBox[] mTxtInfo;

        /// <summary>セン情報名ラベル</summary>
        private Label[] mRefLblInfo;

        /// <summary>セン情報内容テキストボックス</summary>
        private Label[] mRefTxtInfo;

        #endregion

        #region 処理


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SampleInfoEdit()
        {
            // InitializeComponent has to run first, because the loop below adds controls to
            // mTab.TabPages[0], which only exists after it.
            this.InitializeComponent();

            this.mDataList = new System.Collections.Generic.List<GuideData>();

            //情報入力ラベル作成
            this.mLblInfo = new Label[INFO_NUM];
            this.mTxtInfo = new MyTextBox[INFO_NUM];
            // Builds INFO_NUM label and text-box pairs stacked 50 px apart; for example, i = 2
            // puts the label at y 110 and its box at y 130.
            for (int i = 0; i < INFO_NUM; i++)
            {
                this.mLblInfo[i] = new Label();
                this.mLblInfo[i].Location = new System.Drawing.Point(10, 10 + 50 * i);
                this.mLblInfo[i].AutoSize = true;
                this.mTxtInfo[i] = new MyTextBox();
                this.mTxtInfo[i].Location = new System.Drawing.Point(10, 30 + 50 * i);
                this.mTxtInfo[i].Size = new System.Drawing.Size(200, 19);
                // MaxLength limits characters, while infoText_Input separately limits the encoded
                // byte count against the same constant.
                this.mTxtInfo[i].MaxLength = Constant.Define.GUIDE_INFO_TEXT_MAX_LEN;
                this.mTxtInfo[i].TextAlign = HorizontalAlignment.Right;
                this.mTxtInfo[i].KeyPress += new KeyPressEventHandler(this.infoText_Input);
                this.mTab.TabPages[0].Controls.Add(this.mLblInfo[i]);
                this.mTab.TabPages[0].Controls.Add(this.mTxtInfo[i]);
            }

            // setControlText must come after the loop because it writes captions into the mLblInfo
            // entries created there.
            this.setControlText();

        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
        {
            //機種情報初期化
            this.mTxtModel.Text = "";
            // Only the controls are reset; mDataList keeps whatever the last SavePre put in it.
            this.mCbxTAL.Checked = false;
            this.mTxtImageFileName.Text = "";
            this.mTxtJTLFileName.Text = "";
            this.mTxtJST1FileName.Text = "";
            this.mTxtJST2FileName.Text = "";
            this.mTxtPTJFileName.Text = "";

            for (int i = 0; i < INFO_NUM; i++)
            {
                this.mTxtInfo[i].Text = "";
            }
        }

        /// <summary>
        /// 保存リスト取得処理
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<GuideData> GetDataList()
        {
            // Returns the form's own list instance, so its contents change when SavePre clears and
            // refills it.
            return this.mDataList;
        }

        #endregion

        #region イベント

        /// <summary>
        /// 保存データ（縫製ガイド）セット処理
        /// </summary>
        /// <param name="pData">表示データ</param>
        public void SetInfoData(GuideData pData)
        {
            // Each call fills at most one control, so a caller restores a whole record by passing
            // its entries one by one.
            switch (pData.ID)
            {
                case GUIDE.NONE:
                    //前保存情報等なし
                    break;
                case GUIDE.MODEL:
                    //機種名
                    this.mTxtModel.Text = pData.Data;
                    break;
                case GUIDE.TAL:
                    // TAL情報
                    if ("1" == pData.Data)
                    {
                        this.mCbxTAL.Checked = true;
                    }
                    else
                    {
                        this.mCbxTAL.Checked = false;
                    }
                    break;
                case GUIDE.IMAGE:
                    //イメージファイル情報
                    if (File.Exists(pData.Data))
                    {
                        this.mTxtImageFileName.Text = pData.Data;
                    }
                    break;
                case GUIDE.JTL:
                    //JTLファイル情報
                    if (File.Exists(pData.Data))
                    {
                        this.mTxtJTLFileName.Text = pData.Data;
                    }
                    break;
                case GUIDE.JST1:
                    //JST1ファイル情報
                    if (File.Exists(pData.Data))
                    {
                        this.mTxtJST1FileName.Text = pData.Data;
                    }
                    break;
                case GUIDE.JST2:
                    //JST2ファイル情報
                    if (File.Exists(pData.Data))
                    {
                        this.mTxtJST2FileName.Text = pData.Data;
                    }
                    break;
                case GUIDE.PTJ:
                    //PTJファイル情報
                    if (File.Exists(pData.Data))
                    {
                        this.mTxtPTJFileName.Text = pData.Data;
                    }
                    break;
                case GUIDE.INFO:
                    //情報部テキスト
                    if (INFO_NUM >= pData.SubID)
                    {
                        this.mTxtInfo[pData.SubID - 1].Text = pData.Data;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 保存情報生成
        /// </summary>
        /// <param name="pSaveFilePath">保存先ファイルパス</param>
        public void SavePre(string pSaveFilePath)
        {
            string name = "";
            // The list is rebuilt from scratch on every call, so saving twice does not duplicate
            // entries.
            this.mDataList.Clear();

            name = Path.GetFileNameWithoutExtension(pSaveFilePath);

            // Entries are added in a fixed order: model, TAL, image, JTL, JST1, JST2, PTJ, then
            // info texts in box order.
            GuideData data;
            //機種名指定時
            if ("" != this.mTxtModel.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.MODEL;
                data.SubID = 0;
                data.Data = this.mTxtModel.Text;
                this.mDataList.Add(data);
            }

            //TALチェックボックス状態
            data = new GuideData();
            // TAL is written even when unchecked, unlike the other fields, which are skipped when
            // their box is empty.
            data.ID = GUIDE.TAL;
            data.SubID = 0;
            if (true == this.mCbxTAL.Checked)
            {
                data.Data = "1";
            }
            else
            {
                data.Data = "0";
            }
            this.mDataList.Add(data);

            //イメージファイル指定時
            if ("" != this.mTxtImageFileName.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.IMAGE;
                data.SubID = 0;
                data.Data = this.mTxtImageFileName.Text;
                this.mDataList.Add(data);
            }

            //JTLファイル指定時
            if ("" != this.mTxtJTLFileName.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.JTL;
                data.SubID = 0;
                data.Data = this.mTxtJTLFileName.Text;
                this.mDataList.Add(data);
            }

            //JST1ファイル指定時
            if ("" != this.mTxtJST1FileName.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.JST1;
                data.SubID = 0;
                data.Data = this.mTxtJST1FileName.Text;
                this.mDataList.Add(data);
            }
            //JST2ファイル指定時
            if ("" != this.mTxtJST2FileName.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.JST2;
                data.SubID = 0;
                data.Data = this.mTxtJST2FileName.Text;
                this.mDataList.Add(data);
            }

            //PTJファイル指定時
            if ("" != this.mTxtPTJFileName.Text)
            {
                data = new GuideData();
                data.ID = GUIDE.PTJ;
                data.SubID = 0;
                data.Data = this.mTxtPTJFileName.Text;
                this.mDataList.Add(data);
            }

            //情報部テキスト指定時
            int WInfoId = 1;
            // WInfoId advances for empty boxes too, so SubID records position; if only the third
            // box has text, a single INFO entry with SubID 3 is written, and SetInfoData puts it
            // back into mTxtInfo[2].
            foreach (TextBox txt in this.mTxtInfo)
            {
                if ("" != txt.Text)
                {
                    data = new GuideData();
                    data.ID = GUIDE.INFO;
                    data.SubID = WInfoId;
                    data.Data = txt.Text;
                    this.mDataList.Add(data);
                }
                WInfoId++;
            }
        }

        /// <summary>
        /// プレビュー情報更新処理
        /// </summary>
        public void PreviewUpdate()
        {
            //　ライン情報
            this.mRefTextModel.Text = this.mTxtModel.Text;
            // Preview labels 1 to 6 map one-to-one onto mTxtInfo[0] to mTxtInfo[5].
            this.mRefTextInfo1.Text = this.mTxtInfo[0].Text;
            this.mRefTextInfo2.Text = this.mTxtInfo[1].Text;
            this.mRefTextInfo3.Text = this.mTxtInfo[2].Text;
            this.mRefTextInfo4.Text = this.mTxtInfo[3].Text;
            this.mRefTextInfo5.Text = this.mTxtInfo[4].Text;
            this.mRefTextInfo6.Text = this.mTxtInfo[5].Text;

            //イメージ画像プレビュー
            // The image shown before is disposed once it has been replaced.
            Image wOldImage = this.mImagePic.Image;
            // When the path is empty or the file is missing, the placeholder branch runs instead
            // of an attempt to read the file.
            if (File.Exists(this.mTxtImageFileName.Text))
            {
                // FileShare.ReadWrite lets the image be opened even while another process has it
                // open for writing. The picture is copied, so the file is closed at once.
                try
                {
                    using (FileStream stream = new FileStream(this.mTxtImageFileName.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Image wImage = Image.FromStream(stream))
                    {
                        this.mImagePic.Image = new Bitmap(wImage);
                    }
                }
                catch (ArgumentException)
                {
                    // 画像として読めないファイル
                    this.mImagePic.Image = null;
                    // Only ArgumentException, which Image.FromStream raises for data it cannot
                    // decode, is handled here; other exceptions leave the method. The message gets
                    // the bare file name, not the full path.
                    new MessageManager().ShowErrorMessageBox(424, "\r\nErrorFile:" + Path.GetFileName(this.mTxtImageFileName.Text), MessageType.Error, MessageButton.OKOnly);
                }
                // Set after the try, so it also applies when decoding failed and the image was
                // cleared.
                this.mImagePic.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else
            {
                // The placeholder is sized to the picture box, so StretchImage shows it
                // undistorted, with "No Image" drawn 80 px in and 70 px down.
                Bitmap viewBmp = new Bitmap(this.mImagePic.Size.Width, this.mImagePic.Size.Height);
                Graphics g = Graphics.FromImage(viewBmp);
                g.FillRectangle(Brushes.White, 0, 0, viewBmp.Width, viewBmp.Height);
                // Width - 1 and Height - 1 keep the right and bottom border lines inside the
                // bitmap.
                g.DrawRectangle(Pens.Black, 0, 0, viewBmp.Width - 1, viewBmp.Height - 1);
                using (Font wFont = new Font("MSゴシック", 20, FontStyle.Bold))
                {
                    g.DrawString("No Image", wFont, Brushes.Black, 80, 70);
                }
                // A clone is shown, so the drawn bitmap and its Graphics can be disposed right
                // after.
                this.mImagePic.Image = (Bitmap)viewBmp.Clone();

                g.Dispose();
                viewBmp.Dispose();
            }
            // The old image is disposed only after the new one is in place; on the first call
            // there is none.
            if (null != wOldImage)
            {
                wOldImage.Dispose();
            }
        }

        #endregion

        #region プライベート処理

        /// <summary>
        /// テキスト設定
        /// </summary>
        private void setControlText()
        {
            // [モデルデータ情報]
            this.Text = Resources.T_Title_SmpInfo;

            // These designer labels are hidden, and the runtime labels in mLblInfo carry the
            // visible captions.
            this.mLblSmpInfo1.Text = Resources.T_Lbl_SmpInfo1;
            this.mLblSmpInfo2.Text = Resources.T_Lbl_SmpInfo2;
            this.mLblSmpInfo3.Text = Resources.T_Lbl_SmpInfo3;
            this.mLblSmpInfo4.Text = Resources.T_Lbl_SmpInfo4;
            this.mLblSmpInfo5.Text = Resources.T_Lbl_SmpInfo5;

            // The input labels and the preview captions read the same resource strings, so both
            // tabs stay matched; the sixth string has no designer label.
            this.mLblInfo[0].Text = Resources.T_Lbl_SmpInfo1;
            this.mLblInfo[1].Text = Resources.T_Lbl_SmpInfo2;
            this.mLblInfo[2].Text = Resources.T_Lbl_SmpInfo3;
            this.mLblInfo[3].Text = Resources.T_Lbl_SmpInfo4;
            this.mLblInfo[4].Text = Resources.T_Lbl_SmpInfo5;
            this.mLblInfo[5].Text = Resources.T_Lbl_SmpInfo6;

            this.mLblRefInfo1.Text = Resources.T_Lbl_SmpInfo1;
            this.mLblRefInfo2.Text = Resources.T_Lbl_SmpInfo2;
            this.mLblRefInfo3.Text = Resources.T_Lbl_SmpInfo3;
            this.mLblRefInfo4.Text = Resources.T_Lbl_SmpInfo4;
            this.mLblRefInfo5.Text = Resources.T_Lbl_SmpInfo5;
            this.mLblRefInfo6.Text = Resources.T_Lbl_SmpInfo6;

        }

        #endregion

        #region <<イベント処理>>
        /// <summary>
        ///  Formload 処理
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">イベントクラス</param>
        private void load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Formclosing イベント定義
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">FormClosingイベントクラス</param>
        private void closing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 情報ラベル入力イベント
        /// 文字以外とBSは除外
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">イベントクラス</param>
        private void infoText_Input(object sender, KeyPressEventArgs e)
        {
            //[A-Za-z0-9_#/- ]
            if (('0' <= e.KeyChar && e.KeyChar <= '9') ||
                ('a' <= e.KeyChar && e.KeyChar <= 'z') ||
                ('A' <= e.KeyChar && e.KeyChar <= 'Z') ||
                '_' == e.KeyChar || '#' == e.KeyChar || '/' == e.KeyChar || '-' == e.KeyChar ||
                ' ' == e.KeyChar)
            {
                //バイト数チェック
                String WBuffer = ((TextBox)sender).Text; //現在の文字
                // The check treats the key as appended to the whole current text, without regard
                // to any selection it may replace.
                WBuffer = WBuffer + e.KeyChar.ToString(); //＋入力された文字

                //文字列のバイト数を取得
                int WByteCount = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetByteCount(WBuffer);
                // Setting Handled drops the key, so once the text reaches the limit, every further
                // allowed character is refused.
                if (Constant.Define.GUIDE_INFO_TEXT_MAX_LEN < WByteCount)
                {
                    //24バイトを超えて入力させない
                    e.Handled = true;
                }
            }
            else
            {
                // Backspace (0x08) and any key pressed while Ctrl is held pass through unfiltered,
                // so deleting and Ctrl shortcuts keep working.
                if (0x08 == e.KeyChar || (Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    return;
                }
                // Every other key, including Enter and non-ASCII characters, is dropped.
                e.Handled = true;
            }
        }

        /// <summary>
        /// タブ切り換え
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on any tab switch, so the preview and the image file are refreshed each time,
            // not only when the preview tab opens.
            this.PreviewUpdate();
        }

        /// <summary>
        /// JTLファイル指定イベント
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mBtnSetJTL_Click(object sender, EventArgs e)
        {
            // The shared dialog gets its filter and an empty FileName each time, so the previous
            // pick does not carry over; on Cancel the text box keeps its value.
            this.mOpnFileDlg.Filter = "JTL file(*.JTL)|*.JTL";
            this.mOpnFileDlg.FileName = "";
            if (DialogResult.OK == this.mOpnFileDlg.ShowDialog())
            {
                this.mTxtJTLFileName.Text = this.mOpnFileDlg.FileName;
            }
        }

        /// <summary>
        /// イメージファイル指定イベント
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mBtnSetImage_Click(object sender, EventArgs e)
        {
            // Only .BMP files are offered here, though PreviewUpdate decodes whatever
            // Image.FromStream accepts and SetInfoData accepts any existing path.
            this.mOpnFileDlg.Filter = "Picuture data(*.BMP)|*.BMP";
            this.mOpnFileDlg.FileName = "";
            if (DialogResult.OK == this.mOpnFileDlg.ShowDialog())
            {
                this.mTxtImageFileName.Text = this.mOpnFileDlg.FileName;
            }
        }
        /// <summary>
        /// PTJファイル指定イベント
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mBtnSetPTJ_Click(object sender, EventArgs e)
        {
            this.mOpnFileDlg.Filter = "J data(*.PTJ)|*.PTJ";
            this.mOpnFileDlg.FileName = "";
            if (DialogResult.OK == this.mOpnFileDlg.ShowDialog())
            {
                this.mTxtPTJFileName.Text = this.mOpnFileDlg.FileName;
            }
        }

        /// <summary>
        /// JST1ファイル指定イベント
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mBtnSetJST_Click(object sender, EventArgs e)
        {
            // The JST1 and JST2 buttons use the same filter and differ only in which text box
            // receives the path.
            this.mOpnFileDlg.Filter = "JST file(*.JST)|*.JST";
            this.mOpnFileDlg.FileName = "";
            if (DialogResult.OK == this.mOpnFileDlg.ShowDialog())
            {
                this.mTxtJST1FileName.Text = this.mOpnFileDlg.FileName;
            }
        }

        /// <summary>
        /// JST2ファイル指定イベント
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">EventArgsクラス</param>
        private void mBtnSetJST2_Click(object sender, EventArgs e)
        {
            this.mOpnFileDlg.Filter = "JST file(*.JST)|*.JST";
            this.mOpnFileDlg.FileName = "";
            if (DialogResult.OK == this.mOpnFileDlg.ShowDialog())
            {
                this.mTxtJST2FileName.Text = this.mOpnFileDlg.FileName;
            }
        }

        #endregion
    }
}
