/*
 * Shows a modal tree of function entries for one direction, input or output, and lets the user
 * pick a child node by double-click, Enter, the select button or a text search. The constructor
 * fills the tree from a clone of one root of the shared KinoList, and the load and close handlers
 * restore and save the window bounds under keys prefixed with the direction. Every accepting path
 * sets DialogResult to OK only when the selected node has a parent, which the name and value
 * getters then rely on.
 */
using PLKJ_SET.Properties;
using PLKJ_SET.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLKJ_SET
{
    public class SelectKino : Form
    {
        public SelectKino(Constant.InOut pInOut)
        {
            // Must run first, because the later calls use the tree and buttons it creates.
            this.InitializeComponent();
            this.mStepNum = 0;
            this.mInOut = pInOut;
            this.mBtnKino = new ToolStrip();
            this.mBtnKino.Dock = DockStyle.None;
            this.mBtnKino.GripStyle = ToolStripGripStyle.Hidden;
            this.mBtnKino.RenderMode = ToolStripRenderMode.Professional;
            this.mBtnKino.Font = new Font("ＭＳ Ｐゴシック", 9f);
            this.mBtnKino.Location = new Point(3, 25);
            this.setKinoTree(this.mInOut);
            this.setControlText();
            this.addUserEvent();
        }

        public string GetCategoryName()
        {
            // Throws if nothing is selected or a root is selected; the OK paths rule both out.
            return this.mKinoTree.SelectedNode.Parent.Name;
        }

        public string GetKinoName()
        {
            return this.mKinoTree.SelectedNode.Name;
        }

        public int GetCategoryVal()
        {
            // Whatever integer Hex2Dec yields for the parent's Tag text is shifted into the upper
            // 16 bits, e.g. 3 becomes 3 × 65536 = 196608, leaving the low 16 bits zero.
            return PLKJ_SET.Util.Convert.Hex2Dec(this.mKinoTree.SelectedNode.Parent.Tag.ToString()) << 16;
        }

        public int GetKinoVal()
        {
            return PLKJ_SET.Util.Convert.Hex2Dec(this.mKinoTree.SelectedNode.Tag.ToString());
        }

        public int GetStepNum()
        {
            return this.mStepNum;
        }

        public void SetSelectIndex(int pSelIndex)
        {
            // Maps the position in this direction's KinoList to a name and selects the matching
            // node; on no match the selection stays as it was.
            this.searchSelect(KinoList.GetInstance().GetKinoName(this.mInOut, pSelIndex));
        }

        private void close(object sender, FormClosedEventArgs e)
        {
            // Keys are the enum name plus a suffix, e.g. Input_Height, so input and output dialogs
            // keep separate bounds.
            Registry.Write(this.mInOut + "_Height", this.Height);
            Registry.Write(this.mInOut + "_Width", this.Width);
            Registry.Write(this.mInOut + "_Left", this.Left);
            Registry.Write(this.mInOut + "_Top", this.Top);
        }

        private void load(object sender, EventArgs e)
        {
            int height = this.Height;
            int width = this.Width;
            int left = this.Left;
            int top = this.Top;
            // A missing or non-numeric value makes int.Parse throw, and the values read before it
            // are kept: if height and width parse but left fails, the stored size is used with the
            // current left and top.
            try
            {
                height = int.Parse(Registry.Read(this.mInOut + "_Height"));
                width = int.Parse(Registry.Read(this.mInOut + "_Width"));
                left = int.Parse(Registry.Read(this.mInOut + "_Left"));
                top = int.Parse(Registry.Read(this.mInOut + "_Top"));
            }
            catch (Exception)
            {
            }
            this.Size = new Size(width, height);
            this.Location = new Point(left, top);
        }

        private void menu_Click(object sender, EventArgs e)
        {
            this.searchSelect(((ToolStripButton)sender).Text);
            if (this.mKinoTree.SelectedNode.IsExpanded)
            {
                this.mKinoTree.SelectedNode.Collapse();
            }
            else
            {
                this.mKinoTree.SelectedNode.Expand();
            }
        }

        private void search_Click(object sender, EventArgs e)
        {
            string searchSel = "";
            // Repeats until a search hits or the box is cancelled; after a miss, warning 203 shows
            // and the box reopens prefilled with the uppercased failed text.
            for (; ; )
            {
                InputBox inputBox = new InputBox();
                inputBox.IsPassWord = false;
                inputBox.Initialize(Resources.T_Title_Search, Resources.T_Lbl_InputDigital, "", searchSel);
                if (DialogResult.OK != inputBox.ShowDialog())
                {
                    break;
                }
                if (this.searchSelect(inputBox.GetInputText()) == Constant.Result.OK)
                {
                    return;
                }
                searchSel = inputBox.GetInputText().ToUpper();
                MessageManager messageManager = new MessageManager();
                messageManager.ShowErrorMessageBox(203, MessageType.Warning, MessageButton.OKOnly);
            }
        }

        private void node_Click(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeViewHitTestInfo treeViewHitTestInfo = this.mKinoTree.HitTest(e.Location);
            if (treeViewHitTestInfo.Location != TreeViewHitTestLocations.Label)
            {
                return;
            }
        }

        private void node_DblClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeViewHitTestInfo treeViewHitTestInfo = this.mKinoTree.HitTest(e.Location);
            // Only a double-click on a label counts, not on the icon, indentation or blank space.
            if (treeViewHitTestInfo.Location != TreeViewHitTestLocations.Label)
            {
                return;
            }
            TreeNode nodeAt = this.mKinoTree.GetNodeAt(e.X, e.Y);
            // Roots are categories, so only a child node is accepted; setting DialogResult closes
            // the modal dialog.
            if (nodeAt.Parent != null)
            {
                this.mKinoTree.SelectedNode = nodeAt;
                base.DialogResult = DialogResult.OK;
                return;
            }
        }

        private void mKinoTree_KeyDown(object sender, KeyEventArgs e)
        {
            MessageManager messageManager = new MessageManager();
            // Enter accepts like the select button: a child node closes with OK, while no
            // selection or a root shows warning 202.
            if (Keys.Return == e.KeyCode)
            {
                if (this.mKinoTree.SelectedNode != null)
                {
                    if (this.mKinoTree.SelectedNode.Parent != null)
                    {
                        base.DialogResult = DialogResult.OK;
                        return;
                    }
                    messageManager.ShowErrorMessageBox(202, MessageType.Warning, MessageButton.OKOnly);
                    return;
                }
                else
                {
                    messageManager.ShowErrorMessageBox(202, MessageType.Warning, MessageButton.OKOnly);
                }
            }
        }

        private void select_Click(object sender, EventArgs e)
        {
            MessageManager messageManager = new MessageManager();
            if (this.mKinoTree.SelectedNode != null)
            {
                if (this.mKinoTree.SelectedNode.Parent != null)
                {
                    base.DialogResult = DialogResult.OK;
                    return;
                }
                messageManager.ShowErrorMessageBox(202, MessageType.Warning, MessageButton.OKOnly);
                return;
            }
            else
            {
                messageManager.ShowErrorMessageBox(202, MessageType.Warning, MessageButton.OKOnly);
            }
        }

        private void addUserEvent()
        {
            this.mBtnSearch.Click += this.search_Click;
            // Items at even indices from 0 get menu_Click; odd indices are skipped.
            for (int i = 0; i < this.mBtnKino.Items.Count; i += 2)
            {
                this.mBtnKino.Items[i].Click += this.menu_Click;
            }
            this.mKinoTree.NodeMouseClick += this.node_Click;
            this.mKinoTree.NodeMouseDoubleClick += this.node_DblClick;
            base.Load += this.load;
            base.FormClosed += this.close;
            this.mBtnSelect.Click += this.select_Click;
        }

        private void setControlText()
        {
            this.Text = Resources.T_Title_SelectKino;
            this.mBtnSearch.Text = Resources.T_Title_Search;
            this.mBtnSelect.Text = Resources.T_Select;
            this.mBtnCancel.Text = Resources.T_Cancel;
        }

        private void setKinoTree(Constant.InOut pInOut)
        {
            // Only one root is kept, OUT_S for input and IN for output. It is cloned because a
            // TreeNode can belong to only one tree; the text is relabelled but Name stays, so
            // searchSelect still finds it.
            foreach (TreeNode treeNode in KinoList.GetInstance().GetKinoList(pInOut).Nodes)
            {
                if ((pInOut == Constant.InOut.Input && treeNode.Text == "OUT_S") || (pInOut == Constant.InOut.Output && treeNode.Text == "IN"))
                {
                    this.mKinoTree.Nodes.Add((TreeNode)treeNode.Clone());
                    this.mKinoTree.ExpandAll();
                    this.mKinoTree.Nodes[0].Text = Resources.T_Lbl_Func;
                }
            }
        }

        private Constant.Result searchSelect(string pSearchName)
        {
            Constant.Result result = Constant.Result.NG;
            // ToUpper turns a lowercase θ into Θ, so the replace restores θ and names holding θ
            // can match.
            pSearchName = pSearchName.ToUpper().Replace("Θ", "θ");
            foreach (TreeNode treeNode in this.mKinoTree.Nodes)
            {
                if (treeNode.Name == pSearchName)
                {
                    this.mKinoTree.SelectedNode = treeNode;
                    result = Constant.Result.OK;
                    break;
                }
                foreach (TreeNode treeNode2 in treeNode.Nodes)
                {
                    if (treeNode2.Name.Trim() == pSearchName.Trim())
                    {
                        this.mKinoTree.SelectedNode = treeNode2;
                        result = Constant.Result.OK;
                        // This break leaves only the child loop, so the outer loop goes on and a
                        // match under a later root replaces this one.
                        break;
                    }
                }
            }
            // Focus moves to the tree so a following Enter reaches mKinoTree_KeyDown.
            this.mKinoTree.Focus();
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CancelButton makes Esc close with Cancel, and Manual start position lets load's saved
        /// location apply; texts set here are replaced in setControlText.
        /// </summary>
        private void InitializeComponent()
        {
            this.mKinoTree = new TreeView();
            this.mBtnCancel = new Button();
            this.mBtnSelect = new Button();
            this.mBtnSearch = new Button();
            base.SuspendLayout();
            this.mKinoTree.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.mKinoTree.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.mKinoTree.Location = new Point(2, 56);
            this.mKinoTree.Name = "mKinoTree";
            this.mKinoTree.Size = new Size(340, 364);
            this.mKinoTree.TabIndex = 0;
            this.mKinoTree.KeyDown += this.mKinoTree_KeyDown;
            this.mBtnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.mBtnCancel.DialogResult = DialogResult.Cancel;
            this.mBtnCancel.Location = new Point(267, 3);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new Size(75, 23);
            this.mBtnCancel.TabIndex = 1;
            this.mBtnCancel.Text = "キャンセル";
            this.mBtnCancel.UseVisualStyleBackColor = true;
            this.mBtnSelect.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.mBtnSelect.Location = new Point(186, 3);
            this.mBtnSelect.Name = "mBtnSelect";
            this.mBtnSelect.Size = new Size(75, 23);
            this.mBtnSelect.TabIndex = 1;
            this.mBtnSelect.Text = "選択";
            this.mBtnSelect.UseVisualStyleBackColor = true;
            this.mBtnSearch.Location = new Point(2, 3);
            this.mBtnSearch.Name = "mBtnSearch";
            this.mBtnSearch.Size = new Size(41, 23);
            this.mBtnSearch.TabIndex = 1;
            this.mBtnSearch.Text = "検索";
            this.mBtnSearch.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.mBtnCancel;
            base.ClientSize = new Size(344, 432);
            base.Controls.Add(this.mBtnSearch);
            base.Controls.Add(this.mBtnSelect);
            base.Controls.Add(this.mBtnCancel);
            base.Controls.Add(this.mKinoTree);
            base.Location = new Point(550, 350);
            base.MinimumSize = new Size(360, 470);
            base.Name = "SelectKino";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "SelectKino";
            base.ResumeLayout(false);
        }

        private ToolStrip mBtnKino;

        private int mStepNum;

        /// <summary>
        /// Decides which root setKinoTree keeps, which list SetSelectIndex reads and the prefix of
        /// the registry keys.
        /// </summary>
        private Constant.InOut mInOut;

        private TreeView mKinoTree;

        private Button mBtnCancel;

        private Button mBtnSelect;

        private Button mBtnSearch;

        private IContainer components = null;
    }
}
