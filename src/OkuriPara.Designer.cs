using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using PLKJ_SET.Properties;

namespace PLKJ_SET
{
    /// <summary>
    /// 送りパラメータ画面クラス(Designer設定)
    /// </summary>
    partial class OkuriPara
    {
        private FarPoint.Win.Spread.FpSpread grid;
        private FarPoint.Win.Spread.SheetView grid_Sheet1;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.InputMap OkuriParaSheet1_DefaultInputMap;
            FarPoint.Win.Spread.InputMap grid_SheetAlternate1InputMap;
            FarPoint.Win.Spread.InputMap grid_SheetClipboardOnly1InputMap;
            FarPoint.Win.Spread.InputMap grid_SheetProtect1InputMap;
            FarPoint.Win.Spread.InputMap grid_SheetReserved11InputMap;
            FarPoint.Win.Spread.InputMap grid_SheetEditing1InputMap;
            FarPoint.Win.Spread.InputMap grid_SheetEditing11InputMap;
            FarPoint.Win.LineBorder lineBorder1 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder2 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder3 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType3 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder4 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType4 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder5 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType5 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder6 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType6 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder7 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType7 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder8 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType8 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder9 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType9 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder10 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType10 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder11 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType11 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder12 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType12 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder13 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType13 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder14 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType14 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder15 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType15 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder16 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType16 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.LineBorder lineBorder17 = new FarPoint.Win.LineBorder(System.Drawing.SystemColors.ScrollBar);
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType17 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType18 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType19 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType20 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType21 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType22 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType23 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType24 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType25 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType26 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType27 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType28 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType29 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType30 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType31 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType32 = new FarPoint.Win.Spread.CellType.NumberCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OkuriPara));
            this.grid = new FarPoint.Win.Spread.FpSpread();
            this.grid_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mBtnCpyCmp2Usr = new System.Windows.Forms.Button();
            this.mGrpLineDisp = new System.Windows.Forms.GroupBox();
            this.mRBtnEdit = new System.Windows.Forms.RadioButton();
            this.mRBtnDif = new System.Windows.Forms.RadioButton();
            this.mRBtnAll = new System.Windows.Forms.RadioButton();
            this.mBtnSave = new System.Windows.Forms.Button();
            OkuriParaSheet1_DefaultInputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetAlternate1InputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetAlternate1InputMap.Parent = new FarPoint.Win.Spread.InputMap();
            grid_SheetClipboardOnly1InputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetProtect1InputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetProtect1InputMap.Parent = new FarPoint.Win.Spread.InputMap();
            grid_SheetEditing1InputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetEditing1InputMap.Parent = new FarPoint.Win.Spread.InputMap();
            grid_SheetEditing11InputMap = new FarPoint.Win.Spread.InputMap();
            grid_SheetEditing11InputMap.Parent = new FarPoint.Win.Spread.InputMap();
            grid_SheetReserved11InputMap = new FarPoint.Win.Spread.InputMap();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.mGrpLineDisp.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            enhancedColumnHeaderRenderer1.PictureZoomEffect = false;
            enhancedColumnHeaderRenderer1.SelectedActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            enhancedColumnHeaderRenderer1.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            enhancedColumnHeaderRenderer1.SelectedGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer1.ZoomFactor = 1F;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            enhancedRowHeaderRenderer1.PictureZoomEffect = false;
            enhancedRowHeaderRenderer1.SelectedActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(234)))), ((int)(((byte)(253)))));
            enhancedRowHeaderRenderer1.SelectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            enhancedRowHeaderRenderer1.SelectedGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer1.ZoomFactor = 1F;
            // 
            // grid
            // 
            this.grid.AccessibleDescription = "grid, Sheet1, Row 0, Column 0, ";
            this.grid.ClipboardOptions = FarPoint.Win.Spread.ClipboardOptions.NoHeaders;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditModeReplace = true;
            this.grid.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.grid_Sheet1});
            this.grid.Size = new System.Drawing.Size(1066, 657);
            this.grid.TabIndex = 2;
            this.grid.EditModeOn += new System.EventHandler(this.grid_EditModeOn);
            this.grid.EditModeOff += new System.EventHandler(this.grid_EditModeOff);
            this.grid.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.grid_ClipboardPasting);
            this.grid.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.grid_ClipboardPasted);
            this.grid.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.grid_EnterCell);
            this.grid.SubEditorOpening += new FarPoint.Win.Spread.SubEditorOpeningEventHandler(this.grid_SubEditorOpening);
            this.grid.ClipboardChanging += new System.EventHandler(this.grid_ClipboardChanging);
            // 
            // OkuriParaSheet1_DefaultInputMap
            // 
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Back, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.V, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardPasteAsStringSkipHidden);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            OkuriParaSheet1_DefaultInputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Space, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.Normal, OkuriParaSheet1_DefaultInputMap);
            grid_SheetAlternate1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetAlternate1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetAlternate1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetAlternate1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetAlternate1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetAlternate1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.ReadOnly, grid_SheetAlternate1InputMap);
            // 
            // grid_SheetClipboardOnly1InputMap
            // 
            grid_SheetClipboardOnly1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StartEditing);
            grid_SheetClipboardOnly1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetClipboardOnly1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.RowMode, grid_SheetClipboardOnly1InputMap);
            grid_SheetProtect1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetProtect1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetProtect1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetProtect1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetProtect1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetProtect1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.SingleSelect, grid_SheetProtect1InputMap);
            grid_SheetEditing1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetEditing1InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetEditing1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetEditing1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetEditing1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetEditing1InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.MultiSelect, grid_SheetEditing1InputMap);
            grid_SheetEditing11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetEditing11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopyAsStringSkipHidden);
            grid_SheetEditing11InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetEditing11InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Insert, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ClipboardCopy);
            grid_SheetEditing11InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Z, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetEditing11InputMap.Parent.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Y, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.Redo);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused, FarPoint.Win.Spread.OperationMode.ExtendedSelect, grid_SheetEditing11InputMap);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F2, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StopEditing);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F4, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.Redo);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.StopEditing);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Return, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Prior, System.Windows.Forms.Keys.Alt), FarPoint.Win.Spread.SpreadActions.MoveToPreviousPageOfColumns);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Next, System.Windows.Forms.Keys.Alt), FarPoint.Win.Spread.SpreadActions.MoveToNextPageOfColumns);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Tab, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Tab, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.MoveToPreviousColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.A, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.SelectSheet);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Back, System.Windows.Forms.Keys.Alt), FarPoint.Win.Spread.SpreadActions.Undo);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.F3, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.None);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.End, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.None);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.End, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.None);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Up, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRowWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Down, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToNextRowWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Left, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToPreviousColumnWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Right, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToNextColumnWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Up, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToPreviousRowWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Down, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToNextRowWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Left, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToPreviousColumnWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Right, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToNextColumnWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Up, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Down, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Left, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Right, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Up, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToPreviousRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Down, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToNextRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Left, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToPreviousColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Right, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToNextColumnVisual);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Prior, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousPageOfRows);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Next, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextPageOfRows);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Prior, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToPreviousPageOfRows);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Next, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToNextPageOfRows);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Home, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToFirstColumn);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Home, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToFirstCell);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.End, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.MoveToLastCellWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Home, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.ExtendToFirstColumn);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Home, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToFirstCell);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.End, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.ExtendToLastCellWithData);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Space, System.Windows.Forms.Keys.Shift), FarPoint.Win.Spread.SpreadActions.SelectRow);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Space, System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.SelectColumn);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Space, System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control), FarPoint.Win.Spread.SpreadActions.SelectSheet);
            grid_SheetReserved11InputMap.Put(new FarPoint.Win.Spread.Keystroke(System.Windows.Forms.Keys.Escape, System.Windows.Forms.Keys.None), FarPoint.Win.Spread.SpreadActions.CancelEditing);
            this.grid.SetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused, FarPoint.Win.Spread.OperationMode.Normal, grid_SheetReserved11InputMap);
            // 
            // grid_Sheet1
            // 
            this.grid_Sheet1.Reset();
            this.grid_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.grid_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.grid_Sheet1.ColumnCount = 33;
            this.grid_Sheet1.RowCount = 512;
            this.grid_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CustomSkin1", System.Drawing.SystemColors.AppWorkspace, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153))))), FarPoint.Win.Spread.GridLines.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))), System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(138)))), ((int)(((byte)(140))))), System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238))))), System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220))))), false, false, false, true, true, true, false, true, "FilterBarHeaderFlat", "HeaderDefault", "FilterBarHeaderFlat", "DataAreaDefault", "HeaderDefault");
            this.grid_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.ColumnFooter.DefaultStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.grid_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.White;
            this.grid_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this.grid_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.White;
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.Parent = "HeaderDefault";
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "X軸速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Y軸速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "縫いピッチ速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "中押えストローク速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "中押え高さ速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "DT回転量速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "縫い方向切替速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "その他1";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "その他2";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 14).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 15).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 16).Value = "違い";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 17).TabStop = true;
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 17).Value = "X軸速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 18).Value = "Y軸速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 19).Value = "縫いピッチ速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 20).Value = "中押えストローク速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 21).Value = "中押え高さ速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 22).Value = "DT回転量速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 23).Value = "縫い方向切替速度リミット";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 24).Value = "その他1";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 25).Value = "その他2";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 26).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 27).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 28).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 29).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 30).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 31).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Cells.Get(0, 32).Value = "予約";
            this.grid_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.grid_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
            this.grid_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.ColumnHeader.DefaultStyle.Parent = "FilterBarHeaderFlat";
            this.grid_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.ColumnHeader.Rows.Get(0).Height = 50F;
            this.grid_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(0).Border = lineBorder1;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.MaximumValue = 65535;
            numberCellType1.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(0).CellType = numberCellType1;
            this.grid_Sheet1.Columns.Get(0).Label = "X軸速度リミット";
            this.grid_Sheet1.Columns.Get(0).Locked = true;
            this.grid_Sheet1.Columns.Get(0).Tag = "CMP_A_COL";
            this.grid_Sheet1.Columns.Get(0).Width = 100F;
            this.grid_Sheet1.Columns.Get(1).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(1).Border = lineBorder2;
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.MaximumValue = 65535;
            numberCellType2.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(1).CellType = numberCellType2;
            this.grid_Sheet1.Columns.Get(1).Label = "Y軸速度リミット";
            this.grid_Sheet1.Columns.Get(1).Locked = true;
            this.grid_Sheet1.Columns.Get(1).Tag = "CMP_B_COL";
            this.grid_Sheet1.Columns.Get(1).Width = 100F;
            this.grid_Sheet1.Columns.Get(2).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(2).Border = lineBorder3;
            numberCellType3.DecimalPlaces = 0;
            numberCellType3.MaximumValue = 65535;
            numberCellType3.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(2).CellType = numberCellType3;
            this.grid_Sheet1.Columns.Get(2).Label = "縫いピッチ速度リミット";
            this.grid_Sheet1.Columns.Get(2).Locked = true;
            this.grid_Sheet1.Columns.Get(2).Tag = "CMP_C_COL";
            this.grid_Sheet1.Columns.Get(2).Width = 100F;
            this.grid_Sheet1.Columns.Get(3).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(3).Border = lineBorder4;
            numberCellType4.DecimalPlaces = 0;
            numberCellType4.MaximumValue = 65535;
            numberCellType4.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(3).CellType = numberCellType4;
            this.grid_Sheet1.Columns.Get(3).Label = "中押えストローク速度リミット";
            this.grid_Sheet1.Columns.Get(3).Locked = true;
            this.grid_Sheet1.Columns.Get(3).Tag = "CMP_D_COL";
            this.grid_Sheet1.Columns.Get(3).Width = 100F;
            this.grid_Sheet1.Columns.Get(4).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(4).Border = lineBorder5;
            numberCellType5.DecimalPlaces = 0;
            numberCellType5.MaximumValue = 65535;
            numberCellType5.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(4).CellType = numberCellType5;
            this.grid_Sheet1.Columns.Get(4).Label = "中押え高さ速度リミット";
            this.grid_Sheet1.Columns.Get(4).Locked = true;
            this.grid_Sheet1.Columns.Get(4).Tag = "CMP_E_COL";
            this.grid_Sheet1.Columns.Get(4).Width = 100F;
            this.grid_Sheet1.Columns.Get(5).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(5).Border = lineBorder6;
            numberCellType6.DecimalPlaces = 0;
            numberCellType6.MaximumValue = 65535;
            numberCellType6.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(5).CellType = numberCellType6;
            this.grid_Sheet1.Columns.Get(5).Label = "DT回転量速度リミット";
            this.grid_Sheet1.Columns.Get(5).Locked = true;
            this.grid_Sheet1.Columns.Get(5).Tag = "CMP_F_COL";
            this.grid_Sheet1.Columns.Get(5).Width = 100F;
            this.grid_Sheet1.Columns.Get(6).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(6).Border = lineBorder7;
            numberCellType7.DecimalPlaces = 0;
            numberCellType7.MaximumValue = 65535;
            numberCellType7.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(6).CellType = numberCellType7;
            this.grid_Sheet1.Columns.Get(6).Label = "縫い方向切替速度リミット";
            this.grid_Sheet1.Columns.Get(6).Locked = true;
            this.grid_Sheet1.Columns.Get(6).Tag = "CMP_G_COL";
            this.grid_Sheet1.Columns.Get(6).Width = 100F;
            this.grid_Sheet1.Columns.Get(7).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(7).Border = lineBorder8;
            numberCellType8.DecimalPlaces = 0;
            numberCellType8.MaximumValue = 65535;
            numberCellType8.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(7).CellType = numberCellType8;
            this.grid_Sheet1.Columns.Get(7).Label = "その他1";
            this.grid_Sheet1.Columns.Get(7).Locked = true;
            this.grid_Sheet1.Columns.Get(7).Tag = "CMP_H_COL";
            this.grid_Sheet1.Columns.Get(7).Width = 100F;
            this.grid_Sheet1.Columns.Get(8).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(8).Border = lineBorder9;
            numberCellType9.DecimalPlaces = 0;
            numberCellType9.MaximumValue = 65535;
            numberCellType9.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(8).CellType = numberCellType9;
            this.grid_Sheet1.Columns.Get(8).Label = "その他2";
            this.grid_Sheet1.Columns.Get(8).Locked = true;
            this.grid_Sheet1.Columns.Get(8).Tag = "CMP_I_COL";
            this.grid_Sheet1.Columns.Get(8).Width = 100F;
            this.grid_Sheet1.Columns.Get(9).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(9).Border = lineBorder10;
            numberCellType10.DecimalPlaces = 0;
            numberCellType10.MaximumValue = 65535;
            numberCellType10.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(9).CellType = numberCellType10;
            this.grid_Sheet1.Columns.Get(9).Label = "予約";
            this.grid_Sheet1.Columns.Get(9).Locked = true;
            this.grid_Sheet1.Columns.Get(9).Tag = "CMP_J_COL";
            this.grid_Sheet1.Columns.Get(9).Width = 100F;
            this.grid_Sheet1.Columns.Get(10).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(10).Border = lineBorder11;
            numberCellType11.DecimalPlaces = 0;
            numberCellType11.MaximumValue = 65535;
            numberCellType11.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(10).CellType = numberCellType11;
            this.grid_Sheet1.Columns.Get(10).Label = "予約";
            this.grid_Sheet1.Columns.Get(10).Locked = true;
            this.grid_Sheet1.Columns.Get(10).Tag = "CMP_K_COL";
            this.grid_Sheet1.Columns.Get(10).Width = 100F;
            this.grid_Sheet1.Columns.Get(11).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(11).Border = lineBorder12;
            numberCellType12.DecimalPlaces = 0;
            numberCellType12.MaximumValue = 65535;
            numberCellType12.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(11).CellType = numberCellType12;
            this.grid_Sheet1.Columns.Get(11).Label = "予約";
            this.grid_Sheet1.Columns.Get(11).Locked = true;
            this.grid_Sheet1.Columns.Get(11).Tag = "CMP_L_COL";
            this.grid_Sheet1.Columns.Get(11).Width = 100F;
            this.grid_Sheet1.Columns.Get(12).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(12).Border = lineBorder13;
            numberCellType13.DecimalPlaces = 0;
            numberCellType13.MaximumValue = 65535;
            numberCellType13.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(12).CellType = numberCellType13;
            this.grid_Sheet1.Columns.Get(12).Label = "予約";
            this.grid_Sheet1.Columns.Get(12).Locked = true;
            this.grid_Sheet1.Columns.Get(12).Tag = "CMP_M_COL";
            this.grid_Sheet1.Columns.Get(12).Width = 100F;
            this.grid_Sheet1.Columns.Get(13).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(13).Border = lineBorder14;
            numberCellType14.DecimalPlaces = 0;
            numberCellType14.MaximumValue = 65535;
            numberCellType14.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(13).CellType = numberCellType14;
            this.grid_Sheet1.Columns.Get(13).Label = "予約";
            this.grid_Sheet1.Columns.Get(13).Locked = true;
            this.grid_Sheet1.Columns.Get(13).Tag = "CMP_N_COL";
            this.grid_Sheet1.Columns.Get(13).Width = 100F;
            this.grid_Sheet1.Columns.Get(14).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(14).Border = lineBorder15;
            numberCellType15.DecimalPlaces = 0;
            numberCellType15.MaximumValue = 65535;
            numberCellType15.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(14).CellType = numberCellType15;
            this.grid_Sheet1.Columns.Get(14).Label = "予約";
            this.grid_Sheet1.Columns.Get(14).Locked = true;
            this.grid_Sheet1.Columns.Get(14).Tag = "CMP_O_COL";
            this.grid_Sheet1.Columns.Get(14).Width = 100F;
            this.grid_Sheet1.Columns.Get(15).BackColor = System.Drawing.Color.PeachPuff;
            this.grid_Sheet1.Columns.Get(15).Border = lineBorder16;
            numberCellType16.DecimalPlaces = 0;
            numberCellType16.MaximumValue = 65535;
            numberCellType16.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(15).CellType = numberCellType16;
            this.grid_Sheet1.Columns.Get(15).Label = "予約";
            this.grid_Sheet1.Columns.Get(15).Locked = true;
            this.grid_Sheet1.Columns.Get(15).Tag = "CMP_P_COL";
            this.grid_Sheet1.Columns.Get(15).Width = 100F;
            this.grid_Sheet1.Columns.Get(16).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grid_Sheet1.Columns.Get(16).Border = lineBorder17;
            this.grid_Sheet1.Columns.Get(16).ForeColor = System.Drawing.Color.Red;
            this.grid_Sheet1.Columns.Get(16).Label = "違い";
            this.grid_Sheet1.Columns.Get(16).Locked = true;
            this.grid_Sheet1.Columns.Get(16).Tag = "DIF_COL";
            this.grid_Sheet1.Columns.Get(17).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType17.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType17.DecimalPlaces = 0;
            numberCellType17.FixedPoint = false;
            numberCellType17.MaximumValue = 65535;
            numberCellType17.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(17).CellType = numberCellType17;
            this.grid_Sheet1.Columns.Get(17).Label = "X軸速度リミット";
            this.grid_Sheet1.Columns.Get(17).Locked = false;
            this.grid_Sheet1.Columns.Get(17).Tag = "A_COL";
            this.grid_Sheet1.Columns.Get(17).Width = 100F;
            this.grid_Sheet1.Columns.Get(18).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType18.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType18.DecimalPlaces = 0;
            numberCellType18.FixedPoint = false;
            numberCellType18.MaximumValue = 65535;
            numberCellType18.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(18).CellType = numberCellType18;
            this.grid_Sheet1.Columns.Get(18).Label = "Y軸速度リミット";
            this.grid_Sheet1.Columns.Get(18).Locked = false;
            this.grid_Sheet1.Columns.Get(18).Tag = "B_COL";
            this.grid_Sheet1.Columns.Get(18).Width = 100F;
            this.grid_Sheet1.Columns.Get(19).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType19.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType19.DecimalPlaces = 0;
            numberCellType19.FixedPoint = false;
            numberCellType19.MaximumValue = 65535;
            numberCellType19.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(19).CellType = numberCellType19;
            this.grid_Sheet1.Columns.Get(19).Label = "縫いピッチ速度リミット";
            this.grid_Sheet1.Columns.Get(19).Locked = false;
            this.grid_Sheet1.Columns.Get(19).Tag = "C_COL";
            this.grid_Sheet1.Columns.Get(19).Width = 100F;
            this.grid_Sheet1.Columns.Get(20).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType20.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType20.DecimalPlaces = 0;
            numberCellType20.FixedPoint = false;
            numberCellType20.MaximumValue = 65535;
            numberCellType20.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(20).CellType = numberCellType20;
            this.grid_Sheet1.Columns.Get(20).Label = "中押えストローク速度リミット";
            this.grid_Sheet1.Columns.Get(20).Locked = false;
            this.grid_Sheet1.Columns.Get(20).Tag = "D_COL";
            this.grid_Sheet1.Columns.Get(20).Width = 100F;
            this.grid_Sheet1.Columns.Get(21).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType21.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType21.DecimalPlaces = 0;
            numberCellType21.FixedPoint = false;
            numberCellType21.MaximumValue = 65535;
            numberCellType21.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(21).CellType = numberCellType21;
            this.grid_Sheet1.Columns.Get(21).Label = "中押え高さ速度リミット";
            this.grid_Sheet1.Columns.Get(21).Locked = false;
            this.grid_Sheet1.Columns.Get(21).Tag = "E_COL";
            this.grid_Sheet1.Columns.Get(21).Width = 100F;
            this.grid_Sheet1.Columns.Get(22).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType22.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType22.DecimalPlaces = 0;
            numberCellType22.FixedPoint = false;
            numberCellType22.MaximumValue = 65535;
            numberCellType22.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(22).CellType = numberCellType22;
            this.grid_Sheet1.Columns.Get(22).Label = "DT回転量速度リミット";
            this.grid_Sheet1.Columns.Get(22).Locked = false;
            this.grid_Sheet1.Columns.Get(22).Tag = "F_COL";
            this.grid_Sheet1.Columns.Get(22).Width = 100F;
            this.grid_Sheet1.Columns.Get(23).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType23.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType23.DecimalPlaces = 0;
            numberCellType23.FixedPoint = false;
            numberCellType23.MaximumValue = 65535;
            numberCellType23.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(23).CellType = numberCellType23;
            this.grid_Sheet1.Columns.Get(23).Label = "縫い方向切替速度リミット";
            this.grid_Sheet1.Columns.Get(23).Locked = false;
            this.grid_Sheet1.Columns.Get(23).Tag = "G_COL";
            this.grid_Sheet1.Columns.Get(23).Width = 100F;
            this.grid_Sheet1.Columns.Get(24).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType24.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType24.DecimalPlaces = 0;
            numberCellType24.FixedPoint = false;
            numberCellType24.MaximumValue = 65535;
            numberCellType24.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(24).CellType = numberCellType24;
            this.grid_Sheet1.Columns.Get(24).Label = "その他1";
            this.grid_Sheet1.Columns.Get(24).Locked = false;
            this.grid_Sheet1.Columns.Get(24).Tag = "H_COL";
            this.grid_Sheet1.Columns.Get(24).Width = 100F;
            this.grid_Sheet1.Columns.Get(25).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType25.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType25.DecimalPlaces = 0;
            numberCellType25.FixedPoint = false;
            numberCellType25.MaximumValue = 65535;
            numberCellType25.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(25).CellType = numberCellType25;
            this.grid_Sheet1.Columns.Get(25).Label = "その他2";
            this.grid_Sheet1.Columns.Get(25).Locked = false;
            this.grid_Sheet1.Columns.Get(25).Tag = "I_COL";
            this.grid_Sheet1.Columns.Get(25).Width = 100F;
            this.grid_Sheet1.Columns.Get(26).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType26.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType26.DecimalPlaces = 0;
            numberCellType26.FixedPoint = false;
            numberCellType26.MaximumValue = 65535;
            numberCellType26.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(26).CellType = numberCellType26;
            this.grid_Sheet1.Columns.Get(26).Label = "予約";
            this.grid_Sheet1.Columns.Get(26).Locked = false;
            this.grid_Sheet1.Columns.Get(26).Tag = "J_COL";
            this.grid_Sheet1.Columns.Get(26).Width = 100F;
            this.grid_Sheet1.Columns.Get(27).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType27.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType27.DecimalPlaces = 0;
            numberCellType27.FixedPoint = false;
            numberCellType27.MaximumValue = 65535;
            numberCellType27.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(27).CellType = numberCellType27;
            this.grid_Sheet1.Columns.Get(27).Label = "予約";
            this.grid_Sheet1.Columns.Get(27).Locked = false;
            this.grid_Sheet1.Columns.Get(27).Tag = "K_COL";
            this.grid_Sheet1.Columns.Get(27).Width = 100F;
            this.grid_Sheet1.Columns.Get(28).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType28.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType28.DecimalPlaces = 0;
            numberCellType28.FixedPoint = false;
            numberCellType28.MaximumValue = 65535;
            numberCellType28.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(28).CellType = numberCellType28;
            this.grid_Sheet1.Columns.Get(28).Label = "予約";
            this.grid_Sheet1.Columns.Get(28).Locked = false;
            this.grid_Sheet1.Columns.Get(28).Tag = "L_COL";
            this.grid_Sheet1.Columns.Get(28).Width = 100F;
            this.grid_Sheet1.Columns.Get(29).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType29.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType29.DecimalPlaces = 0;
            numberCellType29.FixedPoint = false;
            numberCellType29.MaximumValue = 65535;
            numberCellType29.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(29).CellType = numberCellType29;
            this.grid_Sheet1.Columns.Get(29).Label = "予約";
            this.grid_Sheet1.Columns.Get(29).Locked = false;
            this.grid_Sheet1.Columns.Get(29).Tag = "M_COL";
            this.grid_Sheet1.Columns.Get(29).Width = 100F;
            this.grid_Sheet1.Columns.Get(30).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType30.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType30.DecimalPlaces = 0;
            numberCellType30.FixedPoint = false;
            numberCellType30.MaximumValue = 65535;
            numberCellType30.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(30).CellType = numberCellType30;
            this.grid_Sheet1.Columns.Get(30).Label = "予約";
            this.grid_Sheet1.Columns.Get(30).Locked = false;
            this.grid_Sheet1.Columns.Get(30).Tag = "N_COL";
            this.grid_Sheet1.Columns.Get(30).Width = 100F;
            this.grid_Sheet1.Columns.Get(31).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            numberCellType31.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType31.DecimalPlaces = 0;
            numberCellType31.FixedPoint = false;
            numberCellType31.MaximumValue = 65535;
            numberCellType31.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(31).CellType = numberCellType31;
            this.grid_Sheet1.Columns.Get(31).Label = "予約";
            this.grid_Sheet1.Columns.Get(31).Locked = false;
            this.grid_Sheet1.Columns.Get(31).Tag = "O_COL";
            this.grid_Sheet1.Columns.Get(31).Width = 100F;
            this.grid_Sheet1.Columns.Get(32).BackColor = System.Drawing.Color.Gainsboro;
            numberCellType32.AllowArrowKeysMoveActiveCell = FarPoint.Win.Spread.FlagArrowKeys.AllArrows;
            numberCellType32.DecimalPlaces = 0;
            numberCellType32.FixedPoint = false;
            numberCellType32.MaximumValue = 65535;
            numberCellType32.MinimumValue = 0;
            this.grid_Sheet1.Columns.Get(32).CellType = numberCellType32;
            this.grid_Sheet1.Columns.Get(32).Label = "予約";
            this.grid_Sheet1.Columns.Get(32).Locked = false;
            this.grid_Sheet1.Columns.Get(32).Tag = "P_COL";
            this.grid_Sheet1.Columns.Get(32).Width = 100F;
            this.grid_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.White;
            this.grid_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.grid_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.grid_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefault";
            this.grid_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefault";
            this.grid_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.Gray);
            this.grid_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.grid_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.RowHeader.DefaultStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.grid_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
            this.grid_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.RowHeader.DefaultStyle.Parent = "FilterBarHeaderFlat";
            this.grid_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
            this.grid_Sheet1.SheetCornerStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.grid_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.White;
            this.grid_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.grid_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.grid_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
            this.grid_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.grid_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.grid_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.grid_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grid);
            this.splitContainer1.Panel2.Controls.Add(this.mBtnSave);
            this.splitContainer1.Panel2.Controls.Add(this.mBtnCpyCmp2Usr);
            this.splitContainer1.Panel2.Controls.Add(this.mGrpLineDisp);
            this.splitContainer1.Size = new System.Drawing.Size(1182, 657);
            this.splitContainer1.SplitterDistance = 1066;
            this.splitContainer1.TabIndex = 3;
            // 
            // mBtnCpyCmp2Usr
            // 
            this.mBtnCpyCmp2Usr.Enabled = false;
            this.mBtnCpyCmp2Usr.Location = new System.Drawing.Point(4, 44);
            this.mBtnCpyCmp2Usr.Name = "mBtnCpyCmp2Usr";
            this.mBtnCpyCmp2Usr.Size = new System.Drawing.Size(105, 65);
            this.mBtnCpyCmp2Usr.TabIndex = 7;
            this.mBtnCpyCmp2Usr.Text = "比較値を設定値に[全]コピー";
            this.mBtnCpyCmp2Usr.UseVisualStyleBackColor = true;
            this.mBtnCpyCmp2Usr.Click += new System.EventHandler(this.mBtnCpyCmp2Usr_Click);
            // 
            // mGrpLineDisp
            // 
            this.mGrpLineDisp.Controls.Add(this.mRBtnEdit);
            this.mGrpLineDisp.Controls.Add(this.mRBtnDif);
            this.mGrpLineDisp.Controls.Add(this.mRBtnAll);
            this.mGrpLineDisp.Location = new System.Drawing.Point(4, 155);
            this.mGrpLineDisp.Name = "mGrpLineDisp";
            this.mGrpLineDisp.Size = new System.Drawing.Size(105, 91);
            this.mGrpLineDisp.TabIndex = 6;
            this.mGrpLineDisp.TabStop = false;
            this.mGrpLineDisp.Text = "表示";
            // 
            // mRBtnEdit
            // 
            this.mRBtnEdit.AutoSize = true;
            this.mRBtnEdit.Location = new System.Drawing.Point(6, 62);
            this.mRBtnEdit.Name = "mRBtnEdit";
            this.mRBtnEdit.Size = new System.Drawing.Size(71, 16);
            this.mRBtnEdit.TabIndex = 2;
            this.mRBtnEdit.Text = "編集一覧";
            this.mRBtnEdit.UseVisualStyleBackColor = true;
            this.mRBtnEdit.CheckedChanged += new System.EventHandler(this.dispLineChange);
            // 
            // mRBtnDif
            // 
            this.mRBtnDif.AutoSize = true;
            this.mRBtnDif.Location = new System.Drawing.Point(6, 40);
            this.mRBtnDif.Name = "mRBtnDif";
            this.mRBtnDif.Size = new System.Drawing.Size(69, 16);
            this.mRBtnDif.TabIndex = 1;
            this.mRBtnDif.Text = "違い一覧";
            this.mRBtnDif.UseVisualStyleBackColor = true;
            this.mRBtnDif.CheckedChanged += new System.EventHandler(dispLineChange);
            // 
            // mRBtnAll
            // 
            this.mRBtnAll.AutoSize = true;
            this.mRBtnAll.Checked = true;
            this.mRBtnAll.Location = new System.Drawing.Point(6, 18);
            this.mRBtnAll.Name = "mRBtnAll";
            this.mRBtnAll.Size = new System.Drawing.Size(47, 16);
            this.mRBtnAll.TabIndex = 0;
            this.mRBtnAll.TabStop = true;
            this.mRBtnAll.Text = "全行";
            this.mRBtnAll.UseVisualStyleBackColor = true;
            this.mRBtnAll.CheckedChanged += new System.EventHandler(this.dispLineChange);
            // 
            // mBtnSave
            // 
            this.mBtnSave.Location = new System.Drawing.Point(4, 12);
            this.mBtnSave.Name = "mBtnSave";
            this.mBtnSave.Size = new System.Drawing.Size(105, 23);
            this.mBtnSave.TabIndex = 8;
            this.mBtnSave.Text = "保存";
            this.mBtnSave.UseVisualStyleBackColor = true;
            this.mBtnSave.Click += new System.EventHandler(this.mBtnSave_Click);
            // 
            // OkuriPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 657);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OkuriPara";
            this.ShowInTaskbar = false;
            this.Text = "OkuriPara";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OkuriPara_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Sheet1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.mGrpLineDisp.ResumeLayout(false);
            this.mGrpLineDisp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Button mBtnCpyCmp2Usr;
        private GroupBox mGrpLineDisp;
        private RadioButton mRBtnEdit;
        private RadioButton mRBtnDif;
        private RadioButton mRBtnAll;
        private Button mBtnSave;
    }
}
