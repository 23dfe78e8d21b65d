namespace PLKJ_SET
{
    partial class InputPassAuthor
    {
        /// <summary>
        /// Holds the last accepted values. Closing updates them only after both checks pass.
        /// </summary>
        private string mPassword;
        private string mAuthor;
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes when called from Dispose, not from the finalizer, so managed objects
            // are not touched during finalization.
            if (disposing && (components != null))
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
            this.mBtnOK = new System.Windows.Forms.Button();
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.mLblPassword = new System.Windows.Forms.Label();
            this.mLblAuthor = new System.Windows.Forms.Label();
            this.mTbxPassWord = new System.Windows.Forms.TextBox();
            this.mTbxAuthor = new System.Windows.Forms.TextBox();
            this.mLblPassDescription = new System.Windows.Forms.Label();
            this.mLblAuthorDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mBtnOK
            // 
            this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtnOK.Location = new System.Drawing.Point(316, 16);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(75, 23);
            this.mBtnOK.TabIndex = 3;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = true;
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Location = new System.Drawing.Point(316, 45);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.mBtnCancel.TabIndex = 2;
            this.mBtnCancel.Text = "キャンセル";
            this.mBtnCancel.UseVisualStyleBackColor = true;
            // 
            // mLblPassword
            // 
            this.mLblPassword.AutoSize = true;
            this.mLblPassword.Location = new System.Drawing.Point(13, 22);
            this.mLblPassword.Name = "mLblPassword";
            this.mLblPassword.Size = new System.Drawing.Size(58, 12);
            this.mLblPassword.TabIndex = 1;
            this.mLblPassword.Text = "パスワード：";
            // 
            // mLblAuthor
            // 
            this.mLblAuthor.AutoSize = true;
            this.mLblAuthor.Location = new System.Drawing.Point(12, 92);
            this.mLblAuthor.Name = "mLblAuthor";
            this.mLblAuthor.Size = new System.Drawing.Size(35, 12);
            this.mLblAuthor.TabIndex = 1;
            this.mLblAuthor.Text = "作者：";
            // 
            // mTbxPassWord
            // 
            this.mTbxPassWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTbxPassWord.Location = new System.Drawing.Point(77, 19);
            this.mTbxPassWord.Name = "mTbxPassWord";
            this.mTbxPassWord.Size = new System.Drawing.Size(148, 19);
            this.mTbxPassWord.TabIndex = 0;
            // 
            // mTbxAuthor
            // 
            this.mTbxAuthor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTbxAuthor.Location = new System.Drawing.Point(77, 89);
            this.mTbxAuthor.Name = "mTbxAuthor";
            this.mTbxAuthor.Size = new System.Drawing.Size(148, 19);
            this.mTbxAuthor.TabIndex = 1;
            // 
            // mLblPassDescription
            // 
            this.mLblPassDescription.AutoSize = true;
            this.mLblPassDescription.Location = new System.Drawing.Point(78, 48);
            this.mLblPassDescription.Name = "mLblPassDescription";
            this.mLblPassDescription.Size = new System.Drawing.Size(115, 24);
            this.mLblPassDescription.TabIndex = 3;
            this.mLblPassDescription.Text = "(大文字のみ入力可)\r\n(半角英数8文字以内)";
            // 
            // mLblAuthorDescription
            // 
            this.mLblAuthorDescription.AutoSize = true;
            this.mLblAuthorDescription.Location = new System.Drawing.Point(77, 119);
            this.mLblAuthorDescription.Name = "mLblAuthorDescription";
            this.mLblAuthorDescription.Size = new System.Drawing.Size(123, 12);
            this.mLblAuthorDescription.TabIndex = 4;
            this.mLblAuthorDescription.Text = "(半角英数16文字以内）";
            // 
            // InputPassAuthor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mBtnCancel;
            this.ClientSize = new System.Drawing.Size(401, 143);
            this.Controls.Add(this.mLblAuthorDescription);
            this.Controls.Add(this.mLblPassDescription);
            this.Controls.Add(this.mTbxAuthor);
            this.Controls.Add(this.mTbxPassWord);
            this.Controls.Add(this.mLblAuthor);
            this.Controls.Add(this.mLblPassword);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPassAuthor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "パスワード・作者入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mBtnOK;
        private System.Windows.Forms.Button mBtnCancel;
        private System.Windows.Forms.Label mLblPassword;
        private System.Windows.Forms.Label mLblAuthor;
        private System.Windows.Forms.TextBox mTbxPassWord;
        private System.Windows.Forms.TextBox mTbxAuthor;
        private System.Windows.Forms.Label mLblPassDescription;
        private System.Windows.Forms.Label mLblAuthorDescription;

    }
}
