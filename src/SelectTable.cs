/*
 * Lets the user pick one of eight tables from toggle-style radio buttons and reports the choice as
 * a zero-based index. The constructor creates the buttons in code alongside the designer controls,
 * load re-checks the first one each time the form is shown, and the OK click records the checked
 * index before the OK DialogResult closes the dialog.
 */
using PLKJ_SET.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLKJ_SET
{
    public class SelectTable : Form
    {
        public int SelectedTableNo
        {
            set
            {
                // Sets the value GetTableNo returns; OK overwrites it, while Cancel leaves it as
                // set.
                this.mSelectedTableNo = value;
            }
        }

        public SelectTable()
        {
            this.InitializeComponent();
            this.mTableNo = new RadioButton[TABLE_NUM];
            for (int i = 0; i < TABLE_NUM; i++)
            {
                this.mTableNo[i] = new RadioButton();
                this.mTableNo[i].Appearance = Appearance.Button;
                this.mTableNo[i].FlatStyle = FlatStyle.Flat;
                this.mTableNo[i].FlatAppearance.CheckedBackColor = Color.Blue;
                this.mTableNo[i].FlatAppearance.BorderColor = Color.Black;
                this.mTableNo[i].Text = Resources.T_Table + (i + 1).ToString();
                this.mTableNo[i].TextAlign = ContentAlignment.MiddleCenter;
                this.mTableNo[i].BackColor = Color.LimeGreen;
                this.mTableNo[i].ForeColor = Color.MintCream;
                this.mTableNo[i].Size = new Size(100, 30);
                // Stacked 35 pixels apart from y = 10, so the eighth button (i = 7) sits at y =
                // 255 inside the 302-pixel client area; sharing one parent makes them mutually
                // exclusive.
                this.mTableNo[i].Location = new Point(20, 10 + 35 * i);
                base.Controls.Add(this.mTableNo[i]);
            }
            this.mTableNo[0].Checked = true;
            this.setControlText();
            this.addUserEvent();
        }

        public int GetTableNo()
        {
            return this.mSelectedTableNo;
        }

        private void load(object sender, EventArgs e)
        {
            this.mBtnOK.Select();
            this.mTableNo[0].Checked = true;
            this.Text = Resources.T_Title_SelectTableUser;
        }

        private void addUserEvent()
        {
            base.Load += this.load;
        }

        private void setControlText()
        {
            this.mBtnOK.Text = Resources.T_Ok;
            this.mBtnCancel.Text = Resources.T_Cancel;
        }

        private void mBtnOK_Click(object sender, EventArgs e)
        {
            // At most one button is checked; e.g. the third gives 2, and 0 is the fallback if none
            // is.
            int num = 0;
            while (num < TABLE_NUM)
            {
                if (this.mTableNo[num].Checked)
                {
                    this.mSelectedTableNo = num;
                    return;
                }
                num++;
            }
            this.mSelectedTableNo = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mBtnOK = new Button();
            this.mBtnCancel = new Button();
            base.SuspendLayout();
            this.mBtnOK.DialogResult = DialogResult.OK;
            this.mBtnOK.Location = new Point(141, 33);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new Size(80, 30);
            this.mBtnOK.TabIndex = 0;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = true;
            this.mBtnOK.Click += this.mBtnOK_Click;
            this.mBtnCancel.DialogResult = DialogResult.Cancel;
            this.mBtnCancel.Location = new Point(141, 69);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new Size(80, 30);
            this.mBtnCancel.TabIndex = 1;
            this.mBtnCancel.Text = "キャンセル";
            this.mBtnCancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(236, 302);
            base.ControlBox = false;
            base.Controls.Add(this.mBtnCancel);
            base.Controls.Add(this.mBtnOK);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SelectTable";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SelectTable";
            base.ResumeLayout(false);
        }

        private const int TABLE_NUM = 8;

        private RadioButton[] mTableNo;

        private int mSelectedTableNo;

        private Button mBtnOK;

        private Button mBtnCancel;

        private IContainer components = null;
    }
}
