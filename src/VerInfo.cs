using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using PLKJ_SET.Constant;

namespace PLKJ_SET
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class VerInfo : Form
    {
        /// <summary>
        /// .NETバージョン
        /// </summary>
        private Label mDotNetVersion;

        /// <summary>
        /// 著作権表示
        /// </summary>
        private Label mCopyright;

        /// <summary>
        /// バージョン表示
        /// </summary>
        private Label mAppVer;

        /// <summary>
        /// 名前
        /// </summary>
        private Label mAppName;

        /// <summary>
        /// OKボタン
        /// </summary>
        private Button mOkBtn;

        /// <summary>
        /// 対象PLK-Jプロ ダ ク ト パ ー ジョン
        /// </summary>
        private Label mSupportFwVer;

        /// <summary>
        /// 必要な設計者に任された変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every label must exist before it is written, so InitializeComponent has to run first.
        /// </summary>
        public VerInfo()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // バージョン情報の作成 
            AssemblyTitleAttribute asmTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            AssemblyCopyrightAttribute asmCopyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            
            // 実行ファイルから直接バージョン情報を取得
            FileVersionInfo fileVerInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            
            // mAppVer is AutoSize, so its text is set before mDotNetVersion is positioned from
            // mAppVer's width.
            mAppVer.Text = "Version " + fileVerInfo.FileVersion;

            // ビルドDOTNETのバージョンを控えておく(動作中のランタイムとビルドランタイムが異なる場合があるため)
            mDotNetVersion.Location = new System.Drawing.Point(mAppVer.Location.X + mAppVer.Width + 5, mAppVer.Location.Y + (mAppVer.Height - mDotNetVersion.Height));
            // The label sits 5 pixels right of mAppVer with its bottom edges aligned. With a 99 by
            // 15 mAppVer at (66, 34) and a 12-high label, this gives (170, 37).
            // ImageRuntimeVersion is the CLR the assembly was built against, and GetSystemVersion
            // is the CLR now running.
            mDotNetVersion.Text = "(build: " + Assembly.GetExecutingAssembly().ImageRuntimeVersion;
            mDotNetVersion.Text += "  exec: " + System.Runtime.InteropServices.RuntimeEnvironment.GetSystemVersion() + ")";

            // 対応PLKｰJﾌｧ:ﾑｳｪｱﾊ゙:ｼ゙ｮﾝ表示
            mSupportFwVer.Text = "Support PLK-J Version " + Define.SUPPORT_FW_VERSION;

            // The assembly title replaces the designer's "VerInfo" caption.
            this.Text = asmTitle.Title;
            mCopyright.Text = asmCopyright.Copyright;
        }

        /// <summary>
        /// OK押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Esc also reaches this handler, because mOkBtn is the form's CancelButton.
            this.Close();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerInfo));
            this.mDotNetVersion = new System.Windows.Forms.Label();
            this.mCopyright = new System.Windows.Forms.Label();
            this.mAppVer = new System.Windows.Forms.Label();
            this.mAppName = new System.Windows.Forms.Label();
            this.mOkBtn = new System.Windows.Forms.Button();
            this.mSupportFwVer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mDotNetVersion
            // 
            this.mDotNetVersion.AutoSize = true;
            this.mDotNetVersion.Location = new System.Drawing.Point(178, 37);
            this.mDotNetVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mDotNetVersion.Name = "mDotNetVersion";
            this.mDotNetVersion.Size = new System.Drawing.Size(23, 12);
            this.mDotNetVersion.TabIndex = 10;
            this.mDotNetVersion.Text = "---";
            // 
            // mCopyright
            // 
            this.mCopyright.AutoSize = true;
            this.mCopyright.Location = new System.Drawing.Point(67, 113);
            this.mCopyright.Name = "mCopyright";
            this.mCopyright.Size = new System.Drawing.Size(312, 12);
            this.mCopyright.TabIndex = 9;
            this.mCopyright.Text = "Copyright (C) 2017 MELVIRIX ELECTRIC CORPORATION";
            // 
            // mAppVer
            // 
            this.mAppVer.AutoSize = true;
            this.mAppVer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mAppVer.Location = new System.Drawing.Point(66, 34);
            this.mAppVer.Name = "mAppVer";
            this.mAppVer.Size = new System.Drawing.Size(99, 15);
            this.mAppVer.TabIndex = 8;
            this.mAppVer.Text = "Version 0.00";
            // 
            // mAppName
            // 
            this.mAppName.AutoSize = true;
            this.mAppName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mAppName.Location = new System.Drawing.Point(65, 9);
            this.mAppName.Name = "mAppName";
            this.mAppName.Size = new System.Drawing.Size(87, 16);
            this.mAppName.TabIndex = 7;
            this.mAppName.Text = "PLKJ_SET";
            // 
            // mOkBtn
            // 
            this.mOkBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mOkBtn.Location = new System.Drawing.Point(197, 139);
            this.mOkBtn.Name = "mOkBtn";
            this.mOkBtn.Size = new System.Drawing.Size(75, 23);
            this.mOkBtn.TabIndex = 11;
            this.mOkBtn.Text = "OK";
            this.mOkBtn.UseVisualStyleBackColor = true;
            this.mOkBtn.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // mSupportFwVer
            // 
            this.mSupportFwVer.AutoSize = true;
            this.mSupportFwVer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mSupportFwVer.Location = new System.Drawing.Point(66, 70);
            this.mSupportFwVer.Name = "mSupportFwVer";
            this.mSupportFwVer.Size = new System.Drawing.Size(214, 15);
            this.mSupportFwVer.TabIndex = 8;
            this.mSupportFwVer.Text = "Support PLK-J Version 0.00";
            // 
            // VerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mOkBtn;
            this.ClientSize = new System.Drawing.Size(505, 174);
            this.Controls.Add(this.mOkBtn);
            this.Controls.Add(this.mDotNetVersion);
            this.Controls.Add(this.mCopyright);
            this.Controls.Add(this.mSupportFwVer);
            this.Controls.Add(this.mAppVer);
            this.Controls.Add(this.mAppName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerInfo";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VerInfo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
