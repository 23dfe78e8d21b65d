/*
 * Runs the feed-parameter grid window. The 16 editable columns A_COL..P_COL (grid indices 17–32)
 * hold Global.GlobalOkuri's arrays for 512 rows. The 16 locked comparison columns and the DIF
 * column (indices 0–16) stay hidden until SetCmpColVisible fills them. Edits reach cellDifDisp
 * through the edit-mode, paste, undo and copy handlers; it compares the cell with
 * Global.GlobalOkuri, records the result in mChangedDict and paints changed cells red, then
 * checkDifRow marks the row against the comparison values. UpdateVariable writes the grid back,
 * SaveUpdateVariable then clears the red marks, and saving itself is raised through the SaveFile
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using PLKJ_SET.Properties;
using FarPoint.Win.Spread.UndoRedo;
using System.Text.RegularExpressions;

namespace PLKJ_SET
{
    /// <summary>
    /// 送りパラメータ画面クラス
    /// </summary>
    public partial class OkuriPara : Form
    {
        /// <summary>
        /// Tags of the locked comparison columns at grid indices 0–15. Each pairs with the user
        /// column of the same letter 17 places to the right; for example CMP_A_COL at 0 pairs with
        /// A_COL at 17, and checkDifRow and the copy button rely on that pairing.
        /// </summary>
        private const string CMP_A_COL = "CMP_A_COL";
        private const string CMP_B_COL = "CMP_B_COL";
        private const string CMP_C_COL = "CMP_C_COL";
        private const string CMP_D_COL = "CMP_D_COL";
        private const string CMP_E_COL = "CMP_E_COL";
        private const string CMP_F_COL = "CMP_F_COL";
        private const string CMP_G_COL = "CMP_G_COL";
        private const string CMP_H_COL = "CMP_H_COL";
        private const string CMP_I_COL = "CMP_I_COL";
        private const string CMP_J_COL = "CMP_J_COL";
        private const string CMP_K_COL = "CMP_K_COL";
        private const string CMP_L_COL = "CMP_L_COL";
        private const string CMP_M_COL = "CMP_M_COL";
        private const string CMP_N_COL = "CMP_N_COL";
        private const string CMP_O_COL = "CMP_O_COL";
        private const string CMP_P_COL = "CMP_P_COL";

        /// <summary>
        /// フラグ列
        /// </summary>
        private const string DIF_COL = "DIF_COL";

        /// <summary>
        /// Tags of the editable columns at indices 17–32. Subtracting getColIndex(A_COL) gives the
        /// Global.GlobalOkuri array number, so A_COL is array 0 and P_COL array 15. grid_EnterCell
        /// builds the matching comparison tag by putting "CMP_" in front of these names, so the two
        /// sets must keep the same suffixes.
        /// </summary>
        private const string A_COL = "A_COL";
        private const string B_COL = "B_COL";
        private const string C_COL = "C_COL";
        private const string D_COL = "D_COL";
        private const string E_COL = "E_COL";
        private const string F_COL = "F_COL";
        private const string G_COL = "G_COL";
        private const string H_COL = "H_COL";
        private const string I_COL = "I_COL";
        private const string J_COL = "J_COL";
        private const string K_COL = "K_COL";
        private const string L_COL = "L_COL";
        private const string M_COL = "M_COL";
        private const string N_COL = "N_COL";
        private const string O_COL = "O_COL";
        private const string P_COL = "P_COL";
        
        /// <summary>
        /// 行列のIndexと値情報管理するオブジェクト
        /// </summary>
        private Dictionary<string, bool> mChangedDict;

        /// <summary>
        /// 奇数列目の背景色
        /// </summary>
        private Color mOddColColor;

        /// <summary>
        /// 偶数列目の背景色
        /// </summary>
        private Color mEvenColColor;

        /// <summary>
        /// 値変更前の値
        /// </summary>
        private object mPrevValue;

        /// <summary>
        /// 以前の行の位置
        /// </summary>
        private int mBeforeRowIndex;
        /// <summary>
        /// 以前の列の位置
        /// </summary>
        private int mBeforeColIndex;
        /// <summary>
        /// バックアップした縫い情報
        /// </summary>
        private Okuri mBackUpGlobalOkuri;

        /// <summary>
        /// 保存処理を要求するイベント
        /// </summary>
        public event SaveUserValueEventHandler SaveFile;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OkuriPara()
        {
            // setControlText writes labels onto the designer-created columns, so it must run after
            // InitializeComponent.
            InitializeComponent();
            // コントロールにテキストを設定
            setControlText();

            // 奇数列と偶数列の背景色定義
            mEvenColColor = grid.ActiveSheet.Columns[B_COL].BackColor;
            // A_COL sits at odd index 17 and B_COL at even index 18, so the stripe colors are read
            // from them. Later code picks a color by col % 2; for example column 20 is even and
            // gets mEvenColColor, which is column 18's Gainsboro.
            mOddColColor = grid.ActiveSheet.Columns[A_COL].BackColor;

            // The comparison and DIF columns start hidden; only SetCmpColVisible turns them on
            // again as a group.
            grid.ActiveSheet.Columns[CMP_A_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_B_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_C_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_D_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_E_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_F_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_G_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_H_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_I_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_J_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_K_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_L_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_M_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_N_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_O_COL].Visible = false;
            grid.ActiveSheet.Columns[CMP_P_COL].Visible = false;
            // DIF_COL's visibility also switches checkDifRow on or off. While it is hidden no row
            // gets "DIF", so the difference filter would hide every one of the 512 rows.
            grid.ActiveSheet.Columns[DIF_COL].Visible = false;

            // 比較値列を表示するまでボタンは使用しない
            mRBtnDif.Enabled = false;
            mBtnCpyCmp2Usr.Enabled = false;

            // IMEモード定義
            grid.ImeMode = ImeMode.Disable;
            // Undoの実行前と、実行後に発生するイベント定義
            grid.UndoManager.RedoComplete += new UndoRedoEventHandler(this.undo_Exec);
            // The same handler serves both undo and redo. Both change cell values outside the
            // edit-mode handlers, so undo_Exec reruns the difference check for the active cell
            // afterwards.
            grid.UndoManager.UndoComplete += new UndoRedoEventHandler(this.undo_Exec);

            // Spread分割ボタン非表示
            grid.ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
            grid.RowSplitBoxPolicy = SplitBoxPolicy.Never;

            // 適当に縫い情報初期化
            mBackUpGlobalOkuri = new Okuri();

        }

        /// <summary>
        /// ウィンドウ描画時に縫い情報を取得しデータ表示する
        /// </summary>
        public void Initialize()
        {
            //変更フラグ管理のオブジェクトの初期化
            mChangedDict = new Dictionary<string, bool>();
            // タイトル
            this.Text = Resources.T_Title_FeedParameter;

            // データ表示処理
            // 縫いデータの行数を設定する
            grid.ActiveSheet.RowCount = 512;
            // 列数分繰り返す
            for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
            {
                // 行数分繰り返す
                for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                {
                    // 値を埋める
                    grid.ActiveSheet.Cells[row, col].Value = Global.GlobalOkuri.GetOkuriArray(col - getColIndex(A_COL))[row];
                }
            }
        }

        /// <summary>
        /// 確認なしで画面を閉じる
        /// </summary>
        public void CloseWindowUsbRec()
        {
            // 閉じるときのイベントを削除する
            FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.OkuriPara_FormClosing);
            // 画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 指定列だけ表示する
        /// </summary>
        /// <param name="pColName">表示対象列のColTag</param>
        public void SetDspCol(string pColName)
        {
            // 列数分繰り返す
            for (int col = 0; col < grid.ActiveSheet.ColumnCount; col++)
            {
                // 非表示に設定
                grid.ActiveSheet.Columns[col].Visible = false;
            }

            // 指定列のみ表示
            grid.ActiveSheet.Columns[pColName].Visible = true;
        }

        /// <summary>
        /// 縫い情報の変数を更新する
        /// </summary>
        public void UpdateVariable() {
            // 列数分繰り返す
            for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
            {
                // 行数分繰り返す
                for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                {
                    // 値を更新する
                    Global.GlobalOkuri.SetOkuriArray(col - getColIndex(A_COL), row, (int.Parse(grid.ActiveSheet.Cells[row, col].Value.ToString())));
                }
            }
            // After the grid values become the stored values, the undo history is dropped, so
            // Ctrl+Z cannot bring back values from before this write-back.
            if (grid.UndoManager.UndoList != null)
            {
                //既存のUndoリストを消す
                grid.UndoManager.UndoList.Clear();
            }
        }

        /// <summary>
        /// 縫い情報との差異表示を更新する
        /// </summary>
        public void SaveUpdateVariable()
        {
            // 列数分繰り返す
            for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
            {
                // 行数分繰り返す
                for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                {
                    // 縫い情報と表示が異なっている場合は赤く表示する
                    cellDifDisp(row, col);
                }
            }
        }

        /// <summary>
        /// 変数のバックアップ
        /// </summary>
        public void BackupVariable()
        {
            // The snapshot stays here until RestoreUserValue hands it back. If this method was
            // never called, the placeholder Okuri made in the constructor is what gets restored.
            mBackUpGlobalOkuri = Global.GlobalOkuri.BackupUserValue();
        }

        /// <summary>
        /// 縫い情報を復元する
        /// </summary>
        public void RestoreUserValue() {
            // Puts the snapshot from BackupVariable back into Global.GlobalOkuri. The grid cells
            // are not refreshed here.
            Global.GlobalOkuri.RestoreUserValue(mBackUpGlobalOkuri);
        }

        /// <summary>
        /// 比較値列を表示する
        /// </summary>
        public void SetCmpColVisible() {

            grid.ActiveSheet.Columns[CMP_A_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_B_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_C_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_D_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_E_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_F_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_G_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_H_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_I_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_J_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_K_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_L_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_M_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_N_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_O_COL].Visible = true;
            grid.ActiveSheet.Columns[CMP_P_COL].Visible = true;
            // DIF_COL must be visible before setCmpValue runs below, because checkDifRow skips
            // every row while this column is hidden.
            grid.ActiveSheet.Columns[DIF_COL].Visible = true;

            // The difference filter and the copy button only become meaningful once the DIF column
            // and the comparison values are filled.
            mRBtnDif.Enabled = true;
            mBtnCpyCmp2Usr.Enabled = true;

            // 比較値列に値を埋める
            setCmpValue();

        }

        /// <summary>
        /// 値が変更されたか
        /// </summary>
        /// <returns>True:いずれかの縫い情報に変更あり, False:変更が無い</returns>
        public bool IsChanged() {
            //全体の変更を見る変数
            bool bRet = false;
            //Valueのみ取得し検索
            foreach (bool IsChanged in mChangedDict.Values)
            {
                //変更されたものがあったらtrueを代入
                if (IsChanged)
                {
                    // One true flag is enough, so the scan stops at the first one.
                    bRet = true;
                    break;
                }
            }

            // An empty dictionary, as right after Initialize or ClearChangeData, yields false. A
            // cell edited and then set back to its stored value also counts as unchanged, because
            // cellDifDisp rewrites its flag to false.
            return bRet;
        }

        /// <summary>
        /// 変更フラグをクリアする
        /// </summary>
        public void ClearChangeData() {
            //変更一覧をクリアする
            mChangedDict.Clear();
        }

        /// <summary>
        /// 各部に共通のコントロールにテキストを埋める
        /// </summary>
        private void setControlText() {
            // Resource text replaces the designer labels. Each comparison column gets the same
            // text as its user column; for example CMP_A_COL and A_COL both show T_Col_A. Lookups
            // go through the tag strings, so changing labels does not affect getColIndex.
            grid.ActiveSheet.Columns[CMP_A_COL].Label = Resources.T_Col_A;
            grid.ActiveSheet.Columns[CMP_B_COL].Label = Resources.T_Col_B;
            grid.ActiveSheet.Columns[CMP_C_COL].Label = Resources.T_Col_C;
            grid.ActiveSheet.Columns[CMP_D_COL].Label = Resources.T_Col_D;
            grid.ActiveSheet.Columns[CMP_E_COL].Label = Resources.T_Col_E;
            grid.ActiveSheet.Columns[CMP_F_COL].Label = Resources.T_Col_F;
            grid.ActiveSheet.Columns[CMP_G_COL].Label = Resources.T_Col_G;
            grid.ActiveSheet.Columns[CMP_H_COL].Label = Resources.T_Col_H;
            grid.ActiveSheet.Columns[CMP_I_COL].Label = Resources.T_Col_I;
            grid.ActiveSheet.Columns[CMP_J_COL].Label = Resources.T_Col_J;
            grid.ActiveSheet.Columns[CMP_K_COL].Label = Resources.T_Col_K;
            grid.ActiveSheet.Columns[CMP_L_COL].Label = Resources.T_Col_L;
            grid.ActiveSheet.Columns[CMP_M_COL].Label = Resources.T_Col_M;
            grid.ActiveSheet.Columns[CMP_N_COL].Label = Resources.T_Col_N;
            grid.ActiveSheet.Columns[CMP_O_COL].Label = Resources.T_Col_O;
            grid.ActiveSheet.Columns[CMP_P_COL].Label = Resources.T_Col_P;
            grid.ActiveSheet.Columns[DIF_COL].Label = Resources.T_Col_Dif;

            // The editable columns reuse the same resource keys as the comparison columns above,
            // so each pair shows identical headers.
            grid.ActiveSheet.Columns[A_COL].Label = Resources.T_Col_A;
            grid.ActiveSheet.Columns[B_COL].Label = Resources.T_Col_B;
            grid.ActiveSheet.Columns[C_COL].Label = Resources.T_Col_C;
            grid.ActiveSheet.Columns[D_COL].Label = Resources.T_Col_D;
            grid.ActiveSheet.Columns[E_COL].Label = Resources.T_Col_E;
            grid.ActiveSheet.Columns[F_COL].Label = Resources.T_Col_F;
            grid.ActiveSheet.Columns[G_COL].Label = Resources.T_Col_G;
            grid.ActiveSheet.Columns[H_COL].Label = Resources.T_Col_H;
            grid.ActiveSheet.Columns[I_COL].Label = Resources.T_Col_I;
            grid.ActiveSheet.Columns[J_COL].Label = Resources.T_Col_J;
            grid.ActiveSheet.Columns[K_COL].Label = Resources.T_Col_K;
            grid.ActiveSheet.Columns[L_COL].Label = Resources.T_Col_L;
            grid.ActiveSheet.Columns[M_COL].Label = Resources.T_Col_M;
            grid.ActiveSheet.Columns[N_COL].Label = Resources.T_Col_N;
            grid.ActiveSheet.Columns[O_COL].Label = Resources.T_Col_O;
            grid.ActiveSheet.Columns[P_COL].Label = Resources.T_Col_P;
            // The side panel's buttons, group box and radio buttons are also relabeled from
            // resources.
            mBtnSave.Text = Resources.T_Save;
            mBtnCpyCmp2Usr.Text = Resources.T_AllCopy_Cmp2Usr;
            mGrpLineDisp.Text = Resources.T_Lbl_Disp;
            mRBtnAll.Text = Resources.T_All;
            mRBtnDif.Text = Resources.T_Lbl_DifLine;
            mRBtnEdit.Text = Resources.T_Lbl_EditLine;
        }

        /// <summary>
        /// 比較値列に値を埋める
        /// </summary>
        private void setCmpValue() {
            // The comparison columns occupy indices 0–15, so col serves directly as the array
            // number for GetRowCount and GetCmpOkuriArray. No offset is subtracted here, unlike
            // for the user columns.
            for (int col = getColIndex(CMP_A_COL); col <= getColIndex(CMP_P_COL); col++) {
                for (int row = 0; row < Global.GlobalOkuri.GetRowCount(col); row++) {
                    grid.ActiveSheet.Cells[row, col].Value = Global.GlobalOkuri.GetCmpOkuriArray(col)[row];
                }
            }

            // After the fill, every grid row is checked, which sets the DIF marks and pink cells
            // in one pass.
            for (int row = 0; row < grid.ActiveSheet.RowCount; row++) {
                // 比較値と設定値の差異を比較する
                checkDifRow(row);
            }
        }

        /// <summary>
        /// 指定行の設定値と比較値の差異を比較する
        /// </summary>
        /// <param name="pRowIndex">行数</param>
        private void checkDifRow(int pRowIndex) {

            // difArray gathers the user-side column indices (17–32) that differ in this row, so
            // that only those cells are colored.
            bool IsDif = false;
            List<int> difArray = new List<int>();

            // The whole comparison is skipped while DIF_COL is hidden. Before SetCmpColVisible,
            // rows therefore keep whatever coloring cellDifDisp gave them.
            if (grid.ActiveSheet.Columns[DIF_COL].Visible) {

                // A列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_A_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(A_COL)].Text)
                {
                    // The comparison uses the cells' displayed Text rather than Value. Only the
                    // user cell's index is recorded, so the comparison cells themselves are never
                    // recolored here.
                    difArray.Add(getColIndex(A_COL));
                    IsDif = true;
                }

                // B列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_B_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(B_COL)].Text)
                {
                    difArray.Add(getColIndex(B_COL));
                    IsDif = true;
                }

                // C列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_C_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(C_COL)].Text)
                {
                    difArray.Add(getColIndex(C_COL));
                    IsDif = true;
                }

                // D列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_D_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(D_COL)].Text)
                {
                    difArray.Add(getColIndex(D_COL));
                    IsDif = true;
                }

                // E列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_E_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(E_COL)].Text)
                {
                    difArray.Add(getColIndex(E_COL));
                    IsDif = true;
                }

                // F列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_F_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(F_COL)].Text)
                {
                    difArray.Add(getColIndex(F_COL));
                    IsDif = true;
                }

                // G列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_G_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(G_COL)].Text)
                {
                    difArray.Add(getColIndex(G_COL));
                    IsDif = true;
                }

                // H列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_H_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(H_COL)].Text)
                {
                    difArray.Add(getColIndex(H_COL));
                    IsDif = true;
                }

                // I列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_I_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(I_COL)].Text)
                {
                    difArray.Add(getColIndex(I_COL));
                    IsDif = true;
                }

                // J列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_J_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(J_COL)].Text)
                {
                    difArray.Add(getColIndex(J_COL));
                    IsDif = true;
                }

                // K列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_K_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(K_COL)].Text)
                {
                    difArray.Add(getColIndex(K_COL));
                    IsDif = true;
                }

                // L列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_L_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(L_COL)].Text)
                {
                    difArray.Add(getColIndex(L_COL));
                    IsDif = true;
                }

                // M列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_M_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(M_COL)].Text)
                {
                    difArray.Add(getColIndex(M_COL));
                    IsDif = true;
                }

                // N列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_N_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(N_COL)].Text)
                {
                    difArray.Add(getColIndex(N_COL));
                    IsDif = true;
                }

                // O列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_O_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(O_COL)].Text)
                {
                    difArray.Add(getColIndex(O_COL));
                    IsDif = true;
                }

                // P列
                if (grid.ActiveSheet.Cells[pRowIndex, getColIndex(CMP_P_COL)].Text != grid.ActiveSheet.Cells[pRowIndex, getColIndex(P_COL)].Text)
                {
                    difArray.Add(getColIndex(P_COL));
                    IsDif = true;
                }

                // A row is marked as soon as any of the 16 pairs differs. Cells in that row that
                // match keep their current color.
                if (IsDif)
                {
                    // 違い行にDIFを表示
                    grid.ActiveSheet.Cells[pRowIndex, getColIndex(DIF_COL)].Value = "DIF";

                    foreach (int i in difArray)
                    {
                        // Red is the edited-cell flag set by cellDifDisp. Pink never covers it, so
                        // a cell that is both edited and different from the comparison stays red.
                        if (Color.Red != grid.ActiveSheet.Cells[pRowIndex, i].BackColor)
                        {
                            // 違いセルをピンクにする
                            grid.ActiveSheet.Cells[pRowIndex, i].BackColor = Color.Pink;
                        }
                    }
                }
                else
                {
                    // 違い行のDIF表示を消す
                    grid.ActiveSheet.Cells[pRowIndex, getColIndex(DIF_COL)].Value = "";
                    // セルの色をもとに戻す

                    for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
                    {
                        // 変更前フラグが立っていない場合のみ処理を行う
                        if (Color.Red != grid.ActiveSheet.Cells[pRowIndex, col].BackColor)
                        {
                            // 偶数列の場合
                            if ((col % 2) == 0)
                            {
                                // This restores the stripe only for cells not flagged red. For
                                // example, in a matching row, column 17 returns to mOddColColor
                                // and column 18 to mEvenColColor.
                                grid.ActiveSheet.Cells[pRowIndex, col].BackColor = mEvenColColor;
                            }
                            else
                            {
                                grid.ActiveSheet.Cells[pRowIndex, col].BackColor = mOddColColor;
                            }
                        }

                    }
                }

            }

        }

        /// <summary>
        /// カラムのタグ名からカラムインデックスを取得する
        /// </summary>
        /// <param name="pColTag">カラムタグ名</param>
        /// <returns>カラムインデックス</returns>
        private int getColIndex(string pColTag) {
            // The string indexer finds a column by the tag strings the designer sets, so every
            // caller must pass one of the constants above.
            return grid.ActiveSheet.Columns[pColTag].Index;
        }

        /// <summary>
        /// 編集モードに入ったとき現在値を退避する
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_EditModeOn(object sender, EventArgs e) {
            // Paired with grid_EditModeOff: the value saved here goes back into the cell if the
            // user leaves edit mode with the cell emptied.
            int actRowIndex;
            int actColIndex;

            //現在の行列を取得
            actRowIndex = grid.ActiveSheet.ActiveRowIndex;
            actColIndex = grid.ActiveSheet.ActiveColumnIndex;

            //現在値を退避する
            mPrevValue = grid.ActiveSheet.Cells[actRowIndex, actColIndex].Value;

            // 退避した結果nullの場合、空文字を代入
            if (mPrevValue == null) mPrevValue = "";

        }

        /// <summary>
        /// 編集モードを抜けたときの振る舞いを記述する
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_EditModeOff(object sender, EventArgs e) {

            // Order matters here: first an emptied cell gets its old value back, then the value is
            // sent to every open OkuriPara form, then this form's flag and colors are recomputed.
            int actNewRowIndex;
            int actNewColIndex;

            //現在位置から行列番号を取得
            actNewRowIndex = grid.ActiveSheet.ActiveRowIndex;
            actNewColIndex = grid.ActiveSheet.ActiveColumnIndex;

            // nullまたは空の場合、退避した値を代入
            if (grid.ActiveSheet.Cells[actNewRowIndex, actNewColIndex] == null 
                || grid.ActiveSheet.Cells[actNewRowIndex, actNewColIndex].Text.Length <= 0) {
                // For example, if the cell held 250 and the user deleted the text and pressed
                // Enter, the Text length is 0, so 250 is put back. The cell never stays blank
                // after editing.
                grid.ActiveSheet.Cells[actNewRowIndex, actNewColIndex].Value = mPrevValue;
            }
            //現在表示している同じ画面を持つ他の開いているフォームすべてに伝える
            updateSameOkurirowIndex(actNewRowIndex, actNewColIndex);

            //表示値と現在値の差分表示
            cellDifDisp(actNewRowIndex, actNewColIndex);

        }

        /// <summary>
        /// 表示値が変更された状態で閉じるときユーザーに保存するかを確認する
        /// はいなら保存、いいえなら保存せずに閉じる、キャンセルなら閉じる処理をキャンセル
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void OkuriPara_FormClosing(object sender, FormClosingEventArgs e) {
            // IsChanged reads mChangedDict, which exists only after Initialize has run.
            MessageManager messageManager = new MessageManager();
            DialogResult result;
            bool IsSaveOk = false;

            // 保存していない場合、保存するかどうかをユーザに確認する
            if (IsChanged()) {

                // Yes saves through SaveFile, No falls through and lets the form close without
                // saving, and Cancel keeps the form open.
                result = messageManager.ShowErrorMessageBox(3, this.Text, MessageType.Check, MessageButton.YesNoCancel);


                if (DialogResult.Yes == result) {
                    //親画面の保存処理に記述してある、紐づいている子供も処理する
                    IsSaveOk = SaveFile(this.Text);

                    //正常に保存できなかった場合はキャンセルする
                    if (IsSaveOk == false)
                    {
                        // SaveFile's false result keeps the window open, so the unsaved values are
                        // not lost when saving fails.
                        e.Cancel = true;
                    }
                }
                else if(DialogResult.Cancel == result)
                {
                    // キャンセル場合は画面を閉じる処理をキャンセルする
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 指定したセルの内容を、表示している同じ画面を持つ他の開いているフォームの指定したセルに伝える
        /// </summary>
        /// <param name="pRowIndex">現在表示している同じ画面を持つ他の開いているフォームの指定した行</param>
        /// <param name="pColIndex">現在表示している同じ画面を持つ他の開いているフォームの指定した列</param>
        private void updateSameOkurirowIndex(int pRowIndex, int pColIndex) {

            //現在開いている画面をチェック
            foreach (Form tmpForm in Application.OpenForms) {
                // Forms are matched by their Name, which the designer sets to "OkuriPara", so this
                // form matches too. Its own cell is assigned to itself and its cellDifDisp runs
                // here before the caller runs it again. All matching forms share the designer's
                // column layout, so the same row and column indices apply.
                if ("OkuriPara" == tmpForm.Name) {
                    ((OkuriPara)tmpForm).grid.ActiveSheet.Cells[pRowIndex, pColIndex].Value = grid.ActiveSheet.Cells[pRowIndex, pColIndex].Value;
                    //色更新関数を呼ぶ
                    ((OkuriPara)tmpForm).cellDifDisp(pRowIndex, pColIndex);
                }
            }

        }

        /// <summary>
        /// 現在値と表示値の相違を表示
        /// </summary>
        /// <param name="pRowIndex">表示の行指定</param>
        /// <param name="pColIndex">表示の列指定</param>
        private void cellDifDisp(int pRowIndex, int pColIndex) {
            // Decides whether one user cell is edited by comparing its Text with the stored
            // Global.GlobalOkuri value. pColIndex must lie in 17–32, because it is turned into
            // array number pColIndex − 17.
            Okuri gOkuri;
            bool IsChange = false;

            // The key is "row,col", for example "5,17" for row 5 of A_COL. Each cell therefore has
            // at most one entry, however often it is edited.
            string mCellName = "";
            int actRowIndex;
            int actColIndex;

            //現在の行列を取得
            actRowIndex = grid.ActiveSheet.ActiveRowIndex;
            actColIndex = grid.ActiveSheet.ActiveColumnIndex;

            gOkuri = Global.GlobalOkuri;

            // Valueで行番号,列番号を指定しOkuriの値と現在のセルに格納されている値の相違を返却
            IsChange = gOkuri.GetOkuriArray(pColIndex - getColIndex(A_COL))[pRowIndex].ToString() != grid.ActiveSheet.Cells[pRowIndex, pColIndex].Text;

            // 一時的に行と列を文字にして送る
            mCellName = pRowIndex + "," + pColIndex;

            // Keyが存在しなかった場合、追加する
            if (!mChangedDict.ContainsKey(mCellName)) {
                // A new key is added as false and overwritten on the next line, so the dictionary
                // never holds duplicate keys.
                mChangedDict.Add(mCellName, false);
            }

            // The flag is overwritten every time, so typing the original value back clears it, and
            // IsChanged can go back to false.
            mChangedDict[mCellName] = IsChange;

            if (mChangedDict[mCellName])
            {
                // Red is the edited-cell flag, not only a color. checkDifRow never paints over it,
                // and the edited-rows filter finds rows by it. It matches mChangedDict only while
                // this method is the one that sets it.
                grid.ActiveSheet.Cells[pRowIndex, pColIndex].BackColor = Color.Red;
            }
            else
            {
                // 偶数列の場合
                if ((pColIndex % 2) == 0)
                {
                    // An unchanged cell returns to its stripe color. checkDifRow below may then
                    // paint it pink if it differs from the comparison value.
                    grid.ActiveSheet.Cells[pRowIndex, pColIndex].BackColor = mEvenColColor;
                }
                else
                {
                    grid.ActiveSheet.Cells[pRowIndex, pColIndex].BackColor = mOddColColor;
                }
            }

            // 指定した行の差異を確認
            checkDifRow(pRowIndex);

        }

        /// <summary>
        /// EnterCellイベント時に列を特定し、対象セルの背景色を変更する
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_EnterCell(object sender, EnterCellEventArgs e)
        {
            
            string nomCol = "";
            string beforeCmpCol = "";
            // The tag read here is the column's tag; entering column 17 gives "A_COL".
            nomCol = grid.ActiveSheet.ColumnHeader.Columns[e.Column].Tag.ToString();

            // The comparison cell highlighted on the previous entry goes back to PeachPuff. Before
            // any entry the stored position is (0,0), which is already a PeachPuff comparison
            // cell.
            if (mBeforeRowIndex != e.Row || mBeforeColIndex != e.Column)
            {
                // A列以降は、1つ前に確認したセルの色を変更
                grid.ActiveSheet.Cells[mBeforeRowIndex, mBeforeColIndex].BackColor = Color.PeachPuff;
            }

            // A列以降のセルを押された時
            if (getColIndex(A_COL) <= e.Column && e.Column <= getColIndex(P_COL))
            {
                // For example, "A_COL" becomes "CMP_A_COL" at index 0, and the comparison cell in
                // the same row turns Aqua, so the value being compared against is highlighted.
                beforeCmpCol = "CMP_" + nomCol;
                // 現在の列と同じ行番号で背景色を変更する
                grid.ActiveSheet.Cells[e.Row, getColIndex(beforeCmpCol)].BackColor = Color.Aqua;
                
                // 保存用セルインデックスを更新する
                mBeforeRowIndex = e.Row;
                // The stored position is the comparison cell, not the entered cell, so that the
                // next entry resets the highlight it actually made.
                mBeforeColIndex = getColIndex(beforeCmpCol);
            }

        }

        /// <summary>
        /// 選択された種類ごとに表示する行を切り替える
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void dispLineChange(object sender, EventArgs e)
        {

            int displayRowCount = 0;
            // All three radio buttons share this handler, and CheckedChanged also fires on the
            // button being unchecked. The Checked test lets only the newly selected button act.
            RadioButton rb = (RadioButton)sender;

            if (rb.Checked)
            {
                switch (rb.Name)
                {
                    // 全行表示のとき
                    case "mRBtnAll":
                        for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                        {
                            grid.ActiveSheet.Rows[row].Visible = true;
                            displayRowCount++;
                        }
                        break;
                    // 違いのある行だけ表示のとき
                    case "mRBtnDif":
                        for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                        {
                            // Only rows that checkDifRow marked "DIF" stay visible. Before the
                            // comparison columns are shown, no row carries the mark.
                            if (grid.ActiveSheet.Cells[row, getColIndex(DIF_COL)].Text.Contains("DIF"))
                            {
                                grid.ActiveSheet.Rows[row].Visible = true;
                                displayRowCount++;
                            }
                            else
                            {
                                grid.ActiveSheet.Rows[row].Visible = false;
                            }
                        }
                        break;

                    // 編集セルがある行だけ
                    case "mRBtnEdit":

                        // Rows are chosen by the red background rather than by mChangedDict, so a
                        // row stays visible exactly when one of its 16 user cells is flagged red.
                        for (int row = 0; row < grid.ActiveSheet.RowCount; row++)
                        {
                            for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
                            {
                                // The row is hidden by every non-red cell met before the first red
                                // one, and shown again on the first red one. For example, with red
                                // only at column 20, columns 17–19 hide the row, then column 20
                                // shows it and stops the scan.
                                if (Color.Red == grid.ActiveSheet.Cells[row, col].BackColor)
                                {
                                    grid.ActiveSheet.Rows[row].Visible = true;
                                    break;
                                }
                                else
                                {
                                    grid.ActiveSheet.Rows[row].Visible = false;
                                }
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// セルコピーボタンがクリックされた時、
        /// 比較値の設定値を入力値にセットする
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void mBtnCpyCmp2Usr_Click(object sender, EventArgs e) {
            // Copies all 512 rows, including rows that already match. This button is only enabled
            // after SetCmpColVisible, so the comparison cells are filled by then.
            for (int row = 0; row < grid.ActiveSheet.RowCount; row++) {
                // Assigning Text makes the number cell parse the comparison cell's displayed text,
                // so the user cell takes on the same shown value.
                grid.ActiveSheet.Cells[row, getColIndex(A_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_A_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(B_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_B_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(C_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_C_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(D_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_D_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(E_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_E_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(F_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_F_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(G_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_G_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(H_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_H_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(I_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_I_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(J_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_J_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(K_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_K_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(L_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_L_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(M_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_M_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(N_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_N_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(O_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_O_COL)].Text;
                grid.ActiveSheet.Cells[row, getColIndex(P_COL)].Text = grid.ActiveSheet.Cells[row, getColIndex(CMP_P_COL)].Text;

                // Each copied cell goes through the same path as a manual edit: other forms are
                // updated and the cell is flagged red where the copied value differs from
                // Global.GlobalOkuri. The row's DIF mark then clears, because both sides now
                // match.
                for (int col = getColIndex(A_COL); col <= getColIndex(P_COL); col++)
                {
                    // 開いている画面を全て検査する
                    updateSameOkurirowIndex(row, col);
                    //表示値と現在値の差分表示
                    cellDifDisp(row, col);
                }

            }
        }

        /// <summary>
        /// クリップボードから貼り付けされた際のイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            int start_row = e.CellRange.Row;
            int start_col = e.CellRange.Column;

            // The end bounds are exclusive. For example, pasting 3 rows × 2 columns at (10,31)
            // scans rows 10–12 and columns 31–32.
            int end_row = start_row + e.CellRange.RowCount;
            int end_col = start_col + e.CellRange.ColumnCount;

            // 列選択して貼り付けされた場合、開始セルの初期化
            if (start_col == -1) {
                // When the range reports column −1, the scan is widened to start at A_COL and run
                // to the last sheet column.
                start_col = getColIndex(A_COL);
                end_col = e.SheetView.ColumnCount;
            }

            // 行選択して貼り付けされた場合、開始セルの初期化
            if (start_row == -1) {
                // When the range reports row −1, the scan covers every row of the sheet.
                start_row = 0;
                end_row = e.SheetView.RowCount;
            }

            // 貼り付けられた範囲を走査する。
            for (int rownum = start_row; rownum < end_row; rownum++)
            {
                // Columns outside 17–32 are skipped by the test below. For example, a 3-column
                // paste at column 32 touches only column 32, and its columns 33–34 are ignored.
                for (int colnum = start_col; colnum < end_col; colnum++)
                {
                    // シートの高さ、幅の範囲内。
                    if ((0 <= rownum && rownum < grid.ActiveSheet.Rows.Count)
                        && (getColIndex(A_COL) <= colnum && colnum <= getColIndex(P_COL)))
                    {
                        // セルに値がはいっていなかったり、空の文字列だった場合、0に置き換える
                        if (grid.ActiveSheet.Cells[rownum, colnum] == null 
                            || grid.ActiveSheet.Cells[rownum, colnum].Text.Length <=0) {
                            // A pasted blank becomes "0", so no user cell is left empty after a
                            // paste, as with edit mode.
                            grid.ActiveSheet.Cells[rownum, colnum].Text = "0";
                        }

                        //表示値と現在値の差分表示
                        cellDifDisp(rownum, colnum);
                    }
                }
            }
        }

        /// <summary>
        /// サブエディタを開かないようにするイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_SubEditorOpening(object sender, SubEditorOpeningEventArgs e)
        {
            // Cancelling every request means the number cells' sub editor never opens, so values
            // can only be typed or pasted.
            e.Cancel = true;
        }

        /// <summary>
        /// クリップボードに入っている値が数値かを調べ、数値以外の場合にペーストをキャンセルするイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            // 正規表現
            Regex reg = new Regex("[^0-9\r\n\t]");
            // 数値リスト
            char[] numerics = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            // クリップボードの値の数値以外を削除する
            string tmp = reg.Replace(Clipboard.GetText(), "");
            //　コピー時のオプションの初期化
            grid.ClipboardOptions = ClipboardOptions.AllHeaders;

            // 最初の数値より前の文字を削除する。
            if(tmp.IndexOfAny(numerics) >= 0)
            {
                // For example, "a-12.5\tx7" becomes "125\t7" after the regex: minus signs and
                // decimal points are dropped too. Text like "\r\n3" then loses its leading line
                // break and becomes "3". The cleaned text replaces the system clipboard before the
                // grid pastes.
                tmp = tmp.Remove(0, tmp.IndexOfAny(numerics));
                // クリップボードに調整した値を入れる
                Clipboard.SetDataObject(tmp);
            }
            // クリップボードが数値以外しか入っていない場合
            else
            {
                // If nothing numeric remains, for example "abc" becomes "", the paste is marked
                // handled, so no cell receives text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// クリップボードの値が替わるときヘッダが入ると本来くっつけるべき値がくっつかないため、ヘッダなしの状態でコピーされるようにするイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void grid_ClipboardChanging(object sender, EventArgs e)
        {
            // The paste handler switches the option to AllHeaders. This sets it back to the
            // designer's NoHeaders whenever the clipboard changes.
            grid.ClipboardOptions = ClipboardOptions.NoHeaders;
        }

        /// <summary>
        /// アンドゥ、リドゥ実行時に選択中のセルに対しての振る舞いを記述する。
        /// </summary>
        /// <param name="sender">イベントの送信者</param>
        /// <param name="e">イベントの引数</param>
        private void undo_Exec(object sender, FarPoint.Win.Spread.UndoRedo.UndoRedoEventArgs e)
        {

            // 選択中のセルを取得
            int actRowIndex;
            // Only the active cell is rechecked after an undo or redo.
            int actColIndex;


            //現在の行列を取得
            actRowIndex = grid.ActiveSheet.ActiveRowIndex;
            actColIndex = grid.ActiveSheet.ActiveColumnIndex;

            // Only the next statement depends on this test, so cells outside the user columns are
            // never passed to cellDifDisp.
            if(0 <= actRowIndex && actRowIndex <= grid.ActiveSheet.RowCount && 
                getColIndex(A_COL) <= actColIndex && actColIndex <= getColIndex(P_COL))
            //表示値と現在値の差分表示
            cellDifDisp(actRowIndex, actColIndex);
        }

        /// <summary>
        /// 保存ボタンクリック時イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントの引数</param>
        private void mBtnSave_Click(object sender, EventArgs e)
        {
            // The save result is not used here, unlike in OkuriPara_FormClosing, where a false
            // result keeps the window open.
            SaveFile(this.Text);
        }
    }
}
