namespace PLKJ_SET
{
    partial class SampleInfoEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleInfoEdit));
            this.mTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mLblSmpInfo1 = new System.Windows.Forms.Label();
            this.mLblSmpInfo2 = new System.Windows.Forms.Label();
            this.mLblSmpInfo3 = new System.Windows.Forms.Label();
            this.mLblSmpInfo4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mLblSmpInfo5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mTxtModel = new System.Windows.Forms.TextBox();
            this.mCbxTAL = new System.Windows.Forms.CheckBox();
            this.mBtnJST2 = new System.Windows.Forms.Button();
            this.mBtnSetJST1 = new System.Windows.Forms.Button();
            this.mBtnSetPTJ = new System.Windows.Forms.Button();
            this.mBtnSetImage = new System.Windows.Forms.Button();
            this.mBtnSetJTL = new System.Windows.Forms.Button();
            this.mLblJST2File = new System.Windows.Forms.Label();
            this.mLblJST1File = new System.Windows.Forms.Label();
            this.mLblPTJFile = new System.Windows.Forms.Label();
            this.mLblImageFile = new System.Windows.Forms.Label();
            this.mLblModel = new System.Windows.Forms.Label();
            this.mTxtJST2FileName = new System.Windows.Forms.TextBox();
            this.mLblJSTFile = new System.Windows.Forms.Label();
            this.mTxtJST1FileName = new System.Windows.Forms.TextBox();
            this.mTxtPTJFileName = new System.Windows.Forms.TextBox();
            this.mTxtImageFileName = new System.Windows.Forms.TextBox();
            this.mTxtJTLFileName = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mRefTextModel = new System.Windows.Forms.Label();
            this.mImagePic = new System.Windows.Forms.PictureBox();
            this.mLblRefModel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mRefTextInfo1 = new System.Windows.Forms.Label();
            this.mLblRefInfo1 = new System.Windows.Forms.Label();
            this.mRefTextInfo2 = new System.Windows.Forms.Label();
            this.mLblRefInfo2 = new System.Windows.Forms.Label();
            this.mRefTextInfo3 = new System.Windows.Forms.Label();
            this.mLblRefInfo3 = new System.Windows.Forms.Label();
            this.mRefTextInfo4 = new System.Windows.Forms.Label();
            this.mLblRefInfo4 = new System.Windows.Forms.Label();
            this.mRefTextInfo6 = new System.Windows.Forms.Label();
            this.mRefTextInfo5 = new System.Windows.Forms.Label();
            this.mLblRefInfo6 = new System.Windows.Forms.Label();
            this.mLblRefInfo5 = new System.Windows.Forms.Label();
            this.mOpnFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImagePic)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTab
            // 
            this.mTab.Controls.Add(this.tabPage1);
            this.mTab.Controls.Add(this.tabPage2);
            this.mTab.Controls.Add(this.tabPage3);
            this.mTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTab.Location = new System.Drawing.Point(0, 0);
            this.mTab.Name = "mTab";
            this.mTab.SelectedIndex = 0;
            this.mTab.Size = new System.Drawing.Size(702, 381);
            this.mTab.TabIndex = 8;
            this.mTab.SelectedIndexChanged += new System.EventHandler(this.mTab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.mLblSmpInfo1);
            this.tabPage1.Controls.Add(this.mLblSmpInfo2);
            this.tabPage1.Controls.Add(this.mLblSmpInfo3);
            this.tabPage1.Controls.Add(this.mLblSmpInfo4);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.mLblSmpInfo5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(944, 543);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "縫製条件";
            // 
            // mLblSmpInfo1
            // 
            this.mLblSmpInfo1.AutoSize = true;
            this.mLblSmpInfo1.Location = new System.Drawing.Point(10, 10);
            this.mLblSmpInfo1.Name = "mLblSmpInfo1";
            this.mLblSmpInfo1.Size = new System.Drawing.Size(55, 12);
            this.mLblSmpInfo1.TabIndex = 1;
            this.mLblSmpInfo1.Text = "素材/厚さ";
            this.mLblSmpInfo1.Visible = false;
            // 
            // mLblSmpInfo2
            // 
            this.mLblSmpInfo2.AutoSize = true;
            this.mLblSmpInfo2.Location = new System.Drawing.Point(10, 60);
            this.mLblSmpInfo2.Name = "mLblSmpInfo2";
            this.mLblSmpInfo2.Size = new System.Drawing.Size(90, 12);
            this.mLblSmpInfo2.TabIndex = 1;
            this.mLblSmpInfo2.Text = "上下糸/テンション";
            this.mLblSmpInfo2.Visible = false;
            // 
            // mLblSmpInfo3
            // 
            this.mLblSmpInfo3.AutoSize = true;
            this.mLblSmpInfo3.Location = new System.Drawing.Point(10, 110);
            this.mLblSmpInfo3.Name = "mLblSmpInfo3";
            this.mLblSmpInfo3.Size = new System.Drawing.Size(60, 12);
            this.mLblSmpInfo3.TabIndex = 1;
            this.mLblSmpInfo3.Text = "速度/ピッチ";
            this.mLblSmpInfo3.Visible = false;
            // 
            // mLblSmpInfo4
            // 
            this.mLblSmpInfo4.AutoSize = true;
            this.mLblSmpInfo4.Location = new System.Drawing.Point(10, 160);
            this.mLblSmpInfo4.Name = "mLblSmpInfo4";
            this.mLblSmpInfo4.Size = new System.Drawing.Size(47, 12);
            this.mLblSmpInfo4.TabIndex = 1;
            this.mLblSmpInfo4.Text = "針/針板";
            this.mLblSmpInfo4.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "MEMO";
            this.label1.Visible = false;
            // 
            // mLblSmpInfo5
            // 
            this.mLblSmpInfo5.AutoSize = true;
            this.mLblSmpInfo5.Location = new System.Drawing.Point(10, 210);
            this.mLblSmpInfo5.Name = "mLblSmpInfo5";
            this.mLblSmpInfo5.Size = new System.Drawing.Size(38, 12);
            this.mLblSmpInfo5.TabIndex = 1;
            this.mLblSmpInfo5.Text = "中押え";
            this.mLblSmpInfo5.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.mTxtModel);
            this.tabPage2.Controls.Add(this.mCbxTAL);
            this.tabPage2.Controls.Add(this.mBtnJST2);
            this.tabPage2.Controls.Add(this.mBtnSetJST1);
            this.tabPage2.Controls.Add(this.mBtnSetPTJ);
            this.tabPage2.Controls.Add(this.mBtnSetImage);
            this.tabPage2.Controls.Add(this.mBtnSetJTL);
            this.tabPage2.Controls.Add(this.mLblJST2File);
            this.tabPage2.Controls.Add(this.mLblJST1File);
            this.tabPage2.Controls.Add(this.mLblPTJFile);
            this.tabPage2.Controls.Add(this.mLblImageFile);
            this.tabPage2.Controls.Add(this.mLblModel);
            this.tabPage2.Controls.Add(this.mTxtJST2FileName);
            this.tabPage2.Controls.Add(this.mLblJSTFile);
            this.tabPage2.Controls.Add(this.mTxtJST1FileName);
            this.tabPage2.Controls.Add(this.mTxtPTJFileName);
            this.tabPage2.Controls.Add(this.mTxtImageFileName);
            this.tabPage2.Controls.Add(this.mTxtJTLFileName);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(944, 543);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "機種・関連ファイル";
            // 
            // mTxtModel
            // 
            this.mTxtModel.Location = new System.Drawing.Point(8, 34);
            this.mTxtModel.Name = "mTxtModel";
            this.mTxtModel.Size = new System.Drawing.Size(100, 19);
            this.mTxtModel.TabIndex = 4;
            // 
            // mCbxTAL
            // 
            this.mCbxTAL.AutoSize = true;
            this.mCbxTAL.Location = new System.Drawing.Point(164, 34);
            this.mCbxTAL.Name = "mCbxTAL";
            this.mCbxTAL.Size = new System.Drawing.Size(69, 16);
            this.mCbxTAL.TabIndex = 3;
            this.mCbxTAL.Text = "TAL設定";
            this.mCbxTAL.UseVisualStyleBackColor = true;
            // 
            // mBtnJST2
            // 
            this.mBtnJST2.Location = new System.Drawing.Point(467, 305);
            this.mBtnJST2.Name = "mBtnJST2";
            this.mBtnJST2.Size = new System.Drawing.Size(75, 23);
            this.mBtnJST2.TabIndex = 2;
            this.mBtnJST2.Text = "指定";
            this.mBtnJST2.UseVisualStyleBackColor = true;
            this.mBtnJST2.Click += new System.EventHandler(this.mBtnSetJST2_Click);
            // 
            // mBtnSetJST1
            // 
            this.mBtnSetJST1.Location = new System.Drawing.Point(467, 252);
            this.mBtnSetJST1.Name = "mBtnSetJST1";
            this.mBtnSetJST1.Size = new System.Drawing.Size(75, 23);
            this.mBtnSetJST1.TabIndex = 2;
            this.mBtnSetJST1.Text = "指定";
            this.mBtnSetJST1.UseVisualStyleBackColor = true;
            this.mBtnSetJST1.Click += new System.EventHandler(this.mBtnSetJST_Click);
            // 
            // mBtnSetPTJ
            // 
            this.mBtnSetPTJ.Location = new System.Drawing.Point(467, 198);
            this.mBtnSetPTJ.Name = "mBtnSetPTJ";
            this.mBtnSetPTJ.Size = new System.Drawing.Size(75, 23);
            this.mBtnSetPTJ.TabIndex = 2;
            this.mBtnSetPTJ.Text = "指定";
            this.mBtnSetPTJ.UseVisualStyleBackColor = true;
            this.mBtnSetPTJ.Click += new System.EventHandler(this.mBtnSetPTJ_Click);
            // 
            // mBtnSetImage
            // 
            this.mBtnSetImage.Location = new System.Drawing.Point(467, 145);
            this.mBtnSetImage.Name = "mBtnSetImage";
            this.mBtnSetImage.Size = new System.Drawing.Size(75, 23);
            this.mBtnSetImage.TabIndex = 2;
            this.mBtnSetImage.Text = "指定";
            this.mBtnSetImage.UseVisualStyleBackColor = true;
            this.mBtnSetImage.Click += new System.EventHandler(this.mBtnSetImage_Click);
            // 
            // mBtnSetJTL
            // 
            this.mBtnSetJTL.Location = new System.Drawing.Point(467, 92);
            this.mBtnSetJTL.Name = "mBtnSetJTL";
            this.mBtnSetJTL.Size = new System.Drawing.Size(75, 23);
            this.mBtnSetJTL.TabIndex = 2;
            this.mBtnSetJTL.Text = "指定";
            this.mBtnSetJTL.UseVisualStyleBackColor = true;
            this.mBtnSetJTL.Click += new System.EventHandler(this.mBtnSetJTL_Click);
            // 
            // mLblJST2File
            // 
            this.mLblJST2File.AutoSize = true;
            this.mLblJST2File.Location = new System.Drawing.Point(6, 292);
            this.mLblJST2File.Name = "mLblJST2File";
            this.mLblJST2File.Size = new System.Drawing.Size(79, 12);
            this.mLblJST2File.TabIndex = 1;
            this.mLblJST2File.Text = "ステップ2ファイル";
            // 
            // mLblJST1File
            // 
            this.mLblJST1File.AutoSize = true;
            this.mLblJST1File.Location = new System.Drawing.Point(6, 239);
            this.mLblJST1File.Name = "mLblJST1File";
            this.mLblJST1File.Size = new System.Drawing.Size(79, 12);
            this.mLblJST1File.TabIndex = 1;
            this.mLblJST1File.Text = "ステップ1ファイル";
            // 
            // mLblPTJFile
            // 
            this.mLblPTJFile.AutoSize = true;
            this.mLblPTJFile.Location = new System.Drawing.Point(6, 185);
            this.mLblPTJFile.Name = "mLblPTJFile";
            this.mLblPTJFile.Size = new System.Drawing.Size(76, 12);
            this.mLblPTJFile.TabIndex = 1;
            this.mLblPTJFile.Text = "パターンファイル";
            // 
            // mLblImageFile
            // 
            this.mLblImageFile.AutoSize = true;
            this.mLblImageFile.Location = new System.Drawing.Point(6, 132);
            this.mLblImageFile.Name = "mLblImageFile";
            this.mLblImageFile.Size = new System.Drawing.Size(76, 12);
            this.mLblImageFile.TabIndex = 1;
            this.mLblImageFile.Text = "イメージファイル";
            // 
            // mLblModel
            // 
            this.mLblModel.AutoSize = true;
            this.mLblModel.Location = new System.Drawing.Point(8, 19);
            this.mLblModel.Name = "mLblModel";
            this.mLblModel.Size = new System.Drawing.Size(41, 12);
            this.mLblModel.TabIndex = 1;
            this.mLblModel.Text = "機種名";
            // 
            // mTxtJST2FileName
            // 
            this.mTxtJST2FileName.Location = new System.Drawing.Point(6, 307);
            this.mTxtJST2FileName.Name = "mTxtJST2FileName";
            this.mTxtJST2FileName.Size = new System.Drawing.Size(455, 19);
            this.mTxtJST2FileName.TabIndex = 0;
            // 
            // mLblJSTFile
            // 
            this.mLblJSTFile.AutoSize = true;
            this.mLblJSTFile.Location = new System.Drawing.Point(8, 76);
            this.mLblJSTFile.Name = "mLblJSTFile";
            this.mLblJSTFile.Size = new System.Drawing.Size(63, 12);
            this.mLblJSTFile.TabIndex = 1;
            this.mLblJSTFile.Text = "設定ファイル";
            // 
            // mTxtJST1FileName
            // 
            this.mTxtJST1FileName.Location = new System.Drawing.Point(6, 254);
            this.mTxtJST1FileName.Name = "mTxtJST1FileName";
            this.mTxtJST1FileName.Size = new System.Drawing.Size(455, 19);
            this.mTxtJST1FileName.TabIndex = 0;
            // 
            // mTxtPTJFileName
            // 
            this.mTxtPTJFileName.Location = new System.Drawing.Point(8, 200);
            this.mTxtPTJFileName.Name = "mTxtPTJFileName";
            this.mTxtPTJFileName.Size = new System.Drawing.Size(455, 19);
            this.mTxtPTJFileName.TabIndex = 0;
            // 
            // mTxtImageFileName
            // 
            this.mTxtImageFileName.Location = new System.Drawing.Point(8, 147);
            this.mTxtImageFileName.Name = "mTxtImageFileName";
            this.mTxtImageFileName.Size = new System.Drawing.Size(455, 19);
            this.mTxtImageFileName.TabIndex = 0;
            // 
            // mTxtJTLFileName
            // 
            this.mTxtJTLFileName.Location = new System.Drawing.Point(8, 94);
            this.mTxtJTLFileName.Name = "mTxtJTLFileName";
            this.mTxtJTLFileName.Size = new System.Drawing.Size(455, 19);
            this.mTxtJTLFileName.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(694, 355);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "プレビュー";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.mRefTextModel);
            this.panel2.Controls.Add(this.mImagePic);
            this.panel2.Controls.Add(this.mLblRefModel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(342, 349);
            this.panel2.TabIndex = 12;
            // 
            // mRefTextModel
            // 
            this.mRefTextModel.BackColor = System.Drawing.Color.White;
            this.mRefTextModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextModel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextModel.Location = new System.Drawing.Point(78, 82);
            this.mRefTextModel.Name = "mRefTextModel";
            this.mRefTextModel.Size = new System.Drawing.Size(82, 28);
            this.mRefTextModel.TabIndex = 6;
            this.mRefTextModel.Text = "6040R";
            this.mRefTextModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mImagePic
            // 
            this.mImagePic.Location = new System.Drawing.Point(17, 132);
            this.mImagePic.Name = "mImagePic";
            this.mImagePic.Size = new System.Drawing.Size(296, 184);
            this.mImagePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mImagePic.TabIndex = 6;
            this.mImagePic.TabStop = false;
            // 
            // mLblRefModel
            // 
            this.mLblRefModel.AutoSize = true;
            this.mLblRefModel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefModel.Location = new System.Drawing.Point(13, 88);
            this.mLblRefModel.Name = "mLblRefModel";
            this.mLblRefModel.Size = new System.Drawing.Size(59, 16);
            this.mLblRefModel.TabIndex = 8;
            this.mLblRefModel.Text = "機種名";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.mRefTextInfo1);
            this.panel1.Controls.Add(this.mLblRefInfo1);
            this.panel1.Controls.Add(this.mRefTextInfo2);
            this.panel1.Controls.Add(this.mLblRefInfo2);
            this.panel1.Controls.Add(this.mRefTextInfo3);
            this.panel1.Controls.Add(this.mLblRefInfo3);
            this.panel1.Controls.Add(this.mRefTextInfo4);
            this.panel1.Controls.Add(this.mLblRefInfo4);
            this.panel1.Controls.Add(this.mRefTextInfo6);
            this.panel1.Controls.Add(this.mRefTextInfo5);
            this.panel1.Controls.Add(this.mLblRefInfo6);
            this.panel1.Controls.Add(this.mLblRefInfo5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 349);
            this.panel1.TabIndex = 7;
            // 
            // mRefTextInfo1
            // 
            this.mRefTextInfo1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo1.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo1.Location = new System.Drawing.Point(3, 33);
            this.mRefTextInfo1.Name = "mRefTextInfo1";
            this.mRefTextInfo1.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo1.TabIndex = 6;
            this.mRefTextInfo1.Text = "素材厚み/枚数";
            this.mRefTextInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLblRefInfo1
            // 
            this.mLblRefInfo1.AutoSize = true;
            this.mLblRefInfo1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo1.Location = new System.Drawing.Point(6, 17);
            this.mLblRefInfo1.Name = "mLblRefInfo1";
            this.mLblRefInfo1.Size = new System.Drawing.Size(117, 16);
            this.mLblRefInfo1.TabIndex = 6;
            this.mLblRefInfo1.Text = "素材厚み/枚数";
            // 
            // mRefTextInfo2
            // 
            this.mRefTextInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo2.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo2.Location = new System.Drawing.Point(3, 82);
            this.mRefTextInfo2.Name = "mRefTextInfo2";
            this.mRefTextInfo2.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo2.TabIndex = 7;
            this.mRefTextInfo2.Text = "速度/ピッチ";
            this.mRefTextInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLblRefInfo2
            // 
            this.mLblRefInfo2.AutoSize = true;
            this.mLblRefInfo2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo2.Location = new System.Drawing.Point(6, 66);
            this.mLblRefInfo2.Name = "mLblRefInfo2";
            this.mLblRefInfo2.Size = new System.Drawing.Size(88, 16);
            this.mLblRefInfo2.TabIndex = 7;
            this.mLblRefInfo2.Text = "速度/ピッチ";
            // 
            // mRefTextInfo3
            // 
            this.mRefTextInfo3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo3.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo3.Location = new System.Drawing.Point(3, 132);
            this.mRefTextInfo3.Name = "mRefTextInfo3";
            this.mRefTextInfo3.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo3.TabIndex = 8;
            this.mRefTextInfo3.Text = "針";
            this.mRefTextInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLblRefInfo3
            // 
            this.mLblRefInfo3.AutoSize = true;
            this.mLblRefInfo3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo3.Location = new System.Drawing.Point(9, 116);
            this.mLblRefInfo3.Name = "mLblRefInfo3";
            this.mLblRefInfo3.Size = new System.Drawing.Size(25, 16);
            this.mLblRefInfo3.TabIndex = 8;
            this.mLblRefInfo3.Text = "針";
            // 
            // mRefTextInfo4
            // 
            this.mRefTextInfo4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo4.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo4.Location = new System.Drawing.Point(3, 184);
            this.mRefTextInfo4.Name = "mRefTextInfo4";
            this.mRefTextInfo4.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo4.TabIndex = 9;
            this.mRefTextInfo4.Text = "上糸/テンション";
            this.mRefTextInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLblRefInfo4
            // 
            this.mLblRefInfo4.AutoSize = true;
            this.mLblRefInfo4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo4.Location = new System.Drawing.Point(6, 167);
            this.mLblRefInfo4.Name = "mLblRefInfo4";
            this.mLblRefInfo4.Size = new System.Drawing.Size(113, 16);
            this.mLblRefInfo4.TabIndex = 9;
            this.mLblRefInfo4.Text = "上糸/テンション";
            // 
            // mRefTextInfo6
            // 
            this.mRefTextInfo6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo6.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo6.Location = new System.Drawing.Point(3, 287);
            this.mRefTextInfo6.Name = "mRefTextInfo6";
            this.mRefTextInfo6.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo6.TabIndex = 11;
            this.mRefTextInfo6.Text = "下糸/テンション";
            this.mRefTextInfo6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mRefTextInfo5
            // 
            this.mRefTextInfo5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mRefTextInfo5.BackColor = System.Drawing.Color.White;
            this.mRefTextInfo5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mRefTextInfo5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRefTextInfo5.Location = new System.Drawing.Point(3, 234);
            this.mRefTextInfo5.Name = "mRefTextInfo5";
            this.mRefTextInfo5.Size = new System.Drawing.Size(333, 28);
            this.mRefTextInfo5.TabIndex = 11;
            this.mRefTextInfo5.Text = "下糸/テンション";
            this.mRefTextInfo5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLblRefInfo6
            // 
            this.mLblRefInfo6.AutoSize = true;
            this.mLblRefInfo6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo6.Location = new System.Drawing.Point(6, 271);
            this.mLblRefInfo6.Name = "mLblRefInfo6";
            this.mLblRefInfo6.Size = new System.Drawing.Size(113, 16);
            this.mLblRefInfo6.TabIndex = 11;
            this.mLblRefInfo6.Text = "下糸/テンション";
            // 
            // mLblRefInfo5
            // 
            this.mLblRefInfo5.AutoSize = true;
            this.mLblRefInfo5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLblRefInfo5.Location = new System.Drawing.Point(6, 218);
            this.mLblRefInfo5.Name = "mLblRefInfo5";
            this.mLblRefInfo5.Size = new System.Drawing.Size(113, 16);
            this.mLblRefInfo5.TabIndex = 11;
            this.mLblRefInfo5.Text = "下糸/テンション";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(688, 349);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.TabIndex = 14;
            // 
            // SampleInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 381);
            this.ControlBox = false;
            this.Controls.Add(this.mTab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SampleInfoEdit";
            this.Text = "SampleInfoEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.closing);
            this.Load += new System.EventHandler(this.load);
            this.mTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImagePic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl mTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label mLblSmpInfo1;
        private System.Windows.Forms.Label mLblSmpInfo2;
        private System.Windows.Forms.Label mLblSmpInfo3;
        private System.Windows.Forms.Label mLblSmpInfo4;
        private System.Windows.Forms.Label mLblSmpInfo5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button mBtnSetJST1;
        private System.Windows.Forms.Button mBtnSetPTJ;
        private System.Windows.Forms.Button mBtnSetImage;
        private System.Windows.Forms.Button mBtnSetJTL;
        private System.Windows.Forms.Label mLblJST1File;
        private System.Windows.Forms.Label mLblPTJFile;
        private System.Windows.Forms.Label mLblImageFile;
        private System.Windows.Forms.Label mLblJSTFile;
        private System.Windows.Forms.TextBox mTxtJST1FileName;
        private System.Windows.Forms.TextBox mTxtPTJFileName;
        private System.Windows.Forms.TextBox mTxtImageFileName;
        private System.Windows.Forms.TextBox mTxtJTLFileName;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label mRefTextInfo1;
        private System.Windows.Forms.Label mLblRefInfo1;
        private System.Windows.Forms.Label mRefTextInfo2;
        private System.Windows.Forms.Label mLblRefInfo2;
        private System.Windows.Forms.Label mRefTextInfo3;
        private System.Windows.Forms.Label mLblRefInfo3;
        private System.Windows.Forms.Label mRefTextInfo4;
        private System.Windows.Forms.Label mLblRefInfo4;
        private System.Windows.Forms.Label mRefTextInfo5;
        private System.Windows.Forms.Label mLblRefInfo5;
        private System.Windows.Forms.PictureBox mImagePic;
        private System.Windows.Forms.OpenFileDialog mOpnFileDlg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label mRefTextInfo6;
        private System.Windows.Forms.Label mLblRefInfo6;
        private System.Windows.Forms.TextBox mTxtModel;
        private System.Windows.Forms.CheckBox mCbxTAL;
        private System.Windows.Forms.Label mLblModel;
        private System.Windows.Forms.Button mBtnJST2;
        private System.Windows.Forms.Label mLblJST2File;
        private System.Windows.Forms.TextBox mTxtJST2FileName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label mRefTextModel;
        private System.Windows.Forms.Label mLblRefModel;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
