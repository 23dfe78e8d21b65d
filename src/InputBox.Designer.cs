namespace PLKJ_SET
{
    partial class InputBox
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.mBtnOK = new System.Windows.Forms.Button();
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.mLblInput = new System.Windows.Forms.Label();
            this.mTbxInput = new System.Windows.Forms.TextBox();
            this.mLblDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mBtnOK
            // 
            this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtnOK.Location = new System.Drawing.Point(316, 16);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(75, 23);
            this.mBtnOK.TabIndex = 1;
            this.mBtnOK.UseVisualStyleBackColor = true;
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Location = new System.Drawing.Point(316, 45);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.mBtnCancel.TabIndex = 2;
            this.mBtnCancel.UseVisualStyleBackColor = true;
            // 
            // mLblInput
            // 
            this.mLblInput.AutoSize = true;
            this.mLblInput.Location = new System.Drawing.Point(13, 22);
            this.mLblInput.Name = "mLblInput";
            this.mLblInput.Size = new System.Drawing.Size(0, 12);
            this.mLblInput.TabIndex = 3;
            // 
            // mTbxInput
            // 
            this.mTbxInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mTbxInput.Location = new System.Drawing.Point(15, 40);
            this.mTbxInput.Name = "mTbxInput";
            this.mTbxInput.Size = new System.Drawing.Size(280, 19);
            this.mTbxInput.TabIndex = 0;
            // 
            // mLblDescription
            // 
            this.mLblDescription.AutoSize = true;
            this.mLblDescription.Location = new System.Drawing.Point(13, 66);
            this.mLblDescription.Name = "mLblDescription";
            this.mLblDescription.Size = new System.Drawing.Size(0, 12);
            this.mLblDescription.TabIndex = 4;
            // 
            // InputBox
            // 
            this.AcceptButton = this.mBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mBtnCancel;
            this.ClientSize = new System.Drawing.Size(401, 90);
            this.Controls.Add(this.mLblDescription);
            this.Controls.Add(this.mTbxInput);
            this.Controls.Add(this.mLblInput);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InputBox";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mBtnOK;
        private System.Windows.Forms.Button mBtnCancel;
        private System.Windows.Forms.Label mLblInput;
        private System.Windows.Forms.TextBox mTbxInput;
        private System.Windows.Forms.Label mLblDescription;
    }
}
