// Stand-in for the Spread grid control for Windows Forms (FarPoint.Win.Spread), a commercial
// control that no package registry serves. It is written from how this program calls it, not
// from the maker's code: only the types and members that the program uses. The grid is shown
// and edited through a WinForms DataGridView in virtual mode. Skins, renderers, styles, borders,
// grid lines, split boxes, scroll bars and the input maps other than the focused normal one are
// plain values that change nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.UndoRedo;

namespace FarPoint.Win
{
    public enum VisualStyles { Auto, On, Off }

    public class LineBorder
    {
        public LineBorder(Color pColor) { Color = pColor; }
        public Color Color { get; set; }
    }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
}

namespace FarPoint.Win.Spread
{
    #region 列挙・小さな値
    public enum ClipboardOptions { AllHeaders, NoHeaders }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum SplitBoxPolicy { AsNeeded, Always, Never }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum GridLineType { None, Flat }
    public enum CellHorizontalAlignment { General }
    public enum CellVerticalAlignment { General }
    public enum FlagArrowKeys { None, AllArrows }

    public enum SpreadActions
    {
        None, StartEditing, StopEditing, CancelEditing, Undo, Redo,
        ClipboardCopy, ClipboardCopyAsStringSkipHidden, ClipboardPasteAsStringSkipHidden,
        MoveToNextRow, MoveToPreviousRow, MoveToNextColumnVisual, MoveToPreviousColumnVisual,
        MoveToNextPageOfRows, MoveToPreviousPageOfRows, MoveToNextPageOfColumns, MoveToPreviousPageOfColumns,
        MoveToNextRowWithData, MoveToPreviousRowWithData, MoveToNextColumnWithData, MoveToPreviousColumnWithData,
        MoveToFirstColumn, MoveToFirstCell, MoveToLastCellWithData,
        ExtendToNextRow, ExtendToPreviousRow, ExtendToNextColumnVisual, ExtendToPreviousColumnVisual,
        ExtendToNextPageOfRows, ExtendToPreviousPageOfRows, ExtendToNextRowWithData, ExtendToPreviousRowWithData,
        ExtendToNextColumnWithData, ExtendToPreviousColumnWithData, ExtendToFirstColumn, ExtendToFirstCell,
        ExtendToLastCellWithData, SelectRow, SelectColumn, SelectSheet,
    }

    public class Keystroke
    {
        public Keystroke(Keys pKey, Keys pModifiers) { KeyData = pKey | pModifiers; }
        internal Keys KeyData { get; private set; }
    }

    public class InputMap
    {
        private readonly Dictionary<Keys, SpreadActions> mMap = new Dictionary<Keys, SpreadActions>();
        /// <summary>
        /// The parent is stored but never consulted, so a key missing from this map finds no action
        /// here, unlike Spread, where the lookup goes on to the parent map.
        /// </summary>
        public InputMap Parent { get; set; }
        public void Put(Keystroke pKey, SpreadActions pAction) { mMap[pKey.KeyData] = pAction; }
        internal bool TryGet(Keys pKeyData, out SpreadActions pAction) { return mMap.TryGetValue(pKeyData, out pAction); }
    }

    public class Appearance { }

    public class StyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color NoteIndicatorColor { get; set; }
        public Font Font { get; set; }
        public string Parent { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public VisualStyles VisualStyles { get; set; }
    }

    public class GridLine
    {
        public GridLine(GridLineType pType, Color pColor = default(Color)) { Type = pType; Color = pColor; }
        public GridLineType Type { get; private set; }
        public Color Color { get; private set; }
    }

    public class SheetSkin
    {
        public SheetSkin(string pName, params object[] pSettings) { Name = pName; }
        public string Name { get; private set; }
    }

    public class CellRange
    {
        public CellRange(int pRow, int pColumn, int pRowCount, int pColumnCount)
        {
            Row = pRow; Column = pColumn; RowCount = pRowCount; ColumnCount = pColumnCount;
        }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }
    }
    #endregion

    #region イベント
    public class EnterCellEventArgs : EventArgs
    {
        public EnterCellEventArgs(int pRow, int pColumn) { Row = pRow; Column = pColumn; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class ClipboardPastingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class ClipboardPastedEventArgs : EventArgs
    {
        public ClipboardPastedEventArgs(CellRange pRange, SheetView pSheet) { CellRange = pRange; SheetView = pSheet; }
        public CellRange CellRange { get; private set; }
        public SheetView SheetView { get; private set; }
    }

    public class SubEditorOpeningEventArgs : CancelEventArgs { }

    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void ClipboardPastingEventHandler(object sender, ClipboardPastingEventArgs e);
    public delegate void ClipboardPastedEventHandler(object sender, ClipboardPastedEventArgs e);
    public delegate void SubEditorOpeningEventHandler(object sender, SubEditorOpeningEventArgs e);
    #endregion

    #region シートの構成要素
    public class Column
    {
        private readonly SheetView mSheet;
        private string mLabel = "";
        private bool mVisible = true;
        private bool mLocked;
        private float mWidth = 60F;
        private Color mBackColor;
        private Color mForeColor;
        private ICellType mCellType;

        internal Column(SheetView pSheet, int pIndex) { mSheet = pSheet; Index = pIndex; }

        public int Index { get; private set; }
        public object Tag { get; set; }
        public LineBorder Border { get; set; }
        public bool Resizable { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public string Label { get { return mLabel; } set { mLabel = value; changed(); } }
        public bool Visible { get { return mVisible; } set { mVisible = value; changed(); } }
        public bool Locked { get { return mLocked; } set { mLocked = value; changed(); } }
        public float Width { get { return mWidth; } set { mWidth = value; changed(); } }
        public Color BackColor { get { return mBackColor; } set { mBackColor = value; changed(); } }
        public Color ForeColor { get { return mForeColor; } set { mForeColor = value; changed(); } }
        public ICellType CellType { get { return mCellType; } set { mCellType = value; changed(); } }

        private void changed()
        {
            if (mSheet != null) mSheet.RaiseChanged(-1, Index);
        }
    }

    public class Row
    {
        private readonly SheetView mSheet;
        private bool mVisible = true;

        internal Row(SheetView pSheet, int pIndex) { mSheet = pSheet; Index = pIndex; }

        public int Index { get; private set; }
        /// <summary>
        /// The height is only stored: it raises no change and the grid rows keep their own height,
        /// unlike Spread, where setting it resizes the row.
        /// </summary>
        public float Height { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                if (mSheet != null) mSheet.RaiseChanged(Index, -1);
            }
        }
    }

    public class Cell
    {
        private readonly SheetView mSheet;
        private readonly int mRow;
        private readonly int mColumn;
        private object mValue;
        private Color mBackColor;
        private ICellType mCellType;

        internal Cell(SheetView pSheet, int pRow, int pColumn) { mSheet = pSheet; mRow = pRow; mColumn = pColumn; }

        public bool TabStop { get; set; }
        public object Value { get { return mValue; } set { mValue = value; changed(); } }
        /// <summary>
        /// Text is the value's ToString, and setting it stores the raw string as the value, without
        /// the cell type's formatting or parsing, unlike Spread, where Text follows the cell type.
        /// </summary>
        public string Text { get { return null == mValue ? "" : mValue.ToString(); } set { Value = value; } }
        public Color BackColor { get { return mBackColor; } set { mBackColor = value; changed(); } }
        public ICellType CellType { get { return mCellType; } set { mCellType = value; changed(); } }

        private void changed()
        {
            if (mSheet != null) mSheet.RaiseChanged(mRow, mColumn);
        }
    }

    public class ColumnCollection
    {
        private readonly List<Column> mList;
        internal ColumnCollection(List<Column> pList) { mList = pList; Default = new Column(null, -1); }

        /// <summary>
        /// This default column has no sheet, so changes to it reach no column, unlike Spread, where
        /// default settings apply to columns that have none of their own.
        /// </summary>
        public Column Default { get; private set; }
        public Column this[int pIndex] { get { return mList[pIndex]; } }
        public Column this[string pTag]
        {
            get
            {
                foreach (Column wColumn in mList)
                {
                    if (null != wColumn.Tag && pTag == wColumn.Tag.ToString()) return wColumn;
                }
                return null;
            }
        }
        public Column Get(int pIndex) { return mList[pIndex]; }
    }

    public class RowCollection
    {
        private readonly List<Row> mList;
        internal RowCollection(List<Row> pList) { mList = pList; Default = new Row(null, -1); }

        public Row Default { get; private set; }
        public int Count { get { return mList.Count; } }
        public Row this[int pIndex] { get { return mList[pIndex]; } }
        public Row Get(int pIndex) { return mList[pIndex]; }
    }

    public class CellCollection
    {
        private readonly SheetView mSheet;
        private readonly Dictionary<long, Cell> mCells = new Dictionary<long, Cell>();
        internal CellCollection(SheetView pSheet) { mSheet = pSheet; }

        public Cell this[int pRow, int pColumn] { get { return Get(pRow, pColumn); } }
        public Cell Get(int pRow, int pColumn)
        {
            long wKey = ((long)pRow << 32) | (uint)pColumn;
            Cell wCell;
            if (!mCells.TryGetValue(wKey, out wCell))
            {
                wCell = new Cell(mSheet, pRow, pColumn);
                mCells.Add(wKey, wCell);
            }
            return wCell;
        }
        internal void Clear() { mCells.Clear(); }
    }

    /// <summary>
    /// A header, footer or filter bar of a sheet: its own cells and style; the column header
    /// shares the sheet's columns.
    /// </summary>
    public class SheetHeader
    {
        internal SheetHeader(ColumnCollection pColumns, RowCollection pRows)
        {
            Columns = pColumns;
            Rows = pRows;
            // These cells belong to no sheet, so text set on them raises no change and is never
            // shown; the grid headers show each Column.Label instead, unlike Spread, which shows
            // the header cells' text.
            Cells = new CellCollection(null);
            DefaultStyle = new StyleInfo();
        }
        public ColumnCollection Columns { get; private set; }
        public RowCollection Rows { get; private set; }
        public CellCollection Cells { get; private set; }
        public StyleInfo DefaultStyle { get; private set; }
    }
    #endregion

    #region シート
    public class SheetView : ISupportInitialize
    {
        private readonly List<Column> mColumnList = new List<Column>();
        private readonly List<Row> mRowList = new List<Row>();

        /// <summary>Raised with (row, column): a cell, (-1, column): a column, (row, -1): a row, (-1, -1): the counts.</summary>
        internal event Action<int, int> Changed;

        public SheetView()
        {
            Columns = new ColumnCollection(mColumnList);
            Rows = new RowCollection(mRowList);
            Cells = new CellCollection(this);
            ColumnHeader = new SheetHeader(Columns, newRows(1));
            RowHeader = new SheetHeader(newColumns(1), Rows);
            ColumnFooter = new SheetHeader(Columns, newRows(1));
            FilterBar = new SheetHeader(Columns, newRows(1));
            DefaultStyle = new StyleInfo();
            SheetCornerStyle = new StyleInfo();
            ColumnFooterSheetCornerStyle = new StyleInfo();
            FilterBarHeaderStyle = new StyleInfo();
        }

        public string SheetName { get; set; }
        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public SheetSkin ActiveSkin { get; set; }
        public GridLine HorizontalGridLine { get; set; }
        public GridLine VerticalGridLine { get; set; }
        public StyleInfo DefaultStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo FilterBarHeaderStyle { get; private set; }
        public SheetHeader ColumnHeader { get; private set; }
        public SheetHeader RowHeader { get; private set; }
        public SheetHeader ColumnFooter { get; private set; }
        public SheetHeader FilterBar { get; private set; }
        public ColumnCollection Columns { get; private set; }
        public RowCollection Rows { get; private set; }
        public CellCollection Cells { get; private set; }
        /// <summary>
        /// Setting the active row or column only stores the index and does not move the grid's
        /// current cell (ActivateCell does that), unlike Spread, where it moves the active cell.
        /// </summary>
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get; set; }

        public int ColumnCount
        {
            get { return mColumnList.Count; }
            set
            {
                while (mColumnList.Count > value) mColumnList.RemoveAt(mColumnList.Count - 1);
                while (mColumnList.Count < value) mColumnList.Add(new Column(this, mColumnList.Count));
                RaiseChanged(-1, -1);
            }
        }

        public int RowCount
        {
            get { return mRowList.Count; }
            set
            {
                while (mRowList.Count > value) mRowList.RemoveAt(mRowList.Count - 1);
                while (mRowList.Count < value) mRowList.Add(new Row(this, mRowList.Count));
                RaiseChanged(-1, -1);
            }
        }

        public void Reset()
        {
            Cells.Clear();
            mColumnList.Clear();
            mRowList.Clear();
            RaiseChanged(-1, -1);
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void RaiseChanged(int pRow, int pColumn)
        {
            if (null != Changed) Changed(pRow, pColumn);
        }

        /// <summary>The cell type in force: the cell's, else its column's.</summary>
        internal ICellType GetCellType(int pRow, int pColumn)
        {
            return Cells.Get(pRow, pColumn).CellType ?? mColumnList[pColumn].CellType;
        }

        private static RowCollection newRows(int pCount)
        {
            List<Row> wList = new List<Row>();
            for (int i = 0; i < pCount; i++) wList.Add(new Row(null, i));
            return new RowCollection(wList);
        }

        private static ColumnCollection newColumns(int pCount)
        {
            List<Column> wList = new List<Column>();
            for (int i = 0; i < pCount; i++) wList.Add(new Column(null, i));
            return new ColumnCollection(wList);
        }
    }

    public class SheetViewCollection
    {
        private readonly List<SheetView> mList = new List<SheetView>();
        private readonly Action<SheetView> mAdded;
        internal SheetViewCollection(Action<SheetView> pAdded) { mAdded = pAdded; }

        public int Count { get { return mList.Count; } }
        public SheetView this[int pIndex] { get { return mList[pIndex]; } }
        public void AddRange(SheetView[] pSheets)
        {
            foreach (SheetView wSheet in pSheets)
            {
                mList.Add(wSheet);
                mAdded(wSheet);
            }
        }
    }
    #endregion

    #region コントロール
    /// <summary>
    /// Shows its active sheet (the first of Sheets) in a DataGridView and turns the grid's
    /// editing, current cell and keys into the sheet's values and events.
    /// </summary>
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly GridView mView;
        // The undo step of the edit that is ending
        private UndoAction mEditAction;
        private readonly Dictionary<InputMapMode, Dictionary<OperationMode, InputMap>> mInputMaps =
            new Dictionary<InputMapMode, Dictionary<OperationMode, InputMap>>();

        public event EventHandler EditModeOn;
        public event EventHandler EditModeOff;
        public event EventHandler ClipboardChanging;
        public event ClipboardPastingEventHandler ClipboardPasting;
        public event ClipboardPastedEventHandler ClipboardPasted;
        public event EnterCellEventHandler EnterCell;
        public event SubEditorOpeningEventHandler SubEditorOpening;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(sheetAdded);
            UndoManager = new UndoManager(this);
            mView = new GridView();
            mView.Dock = DockStyle.Fill;
            mView.VirtualMode = true;
            mView.AllowUserToAddRows = false;
            mView.AllowUserToDeleteRows = false;
            mView.AllowUserToResizeRows = false;
            mView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            mView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            mView.RowHeadersWidth = 50;
            mView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            mView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            mView.CellValueNeeded += view_CellValueNeeded;
            mView.CellValuePushed += view_CellValuePushed;
            mView.CellFormatting += view_CellFormatting;
            mView.CellPainting += view_CellPainting;
            mView.RowPostPaint += view_RowPostPaint;
            mView.CellBeginEdit += (s, e) => { if (null != EditModeOn) EditModeOn(this, EventArgs.Empty); };
            mView.CellEndEdit += view_CellEndEdit;
            mView.CurrentCellChanged += view_CurrentCellChanged;
            Controls.Add(mView);
        }

        public SheetViewCollection Sheets { get; private set; }
        /// <summary>
        /// This is always the first sheet, and only that sheet is shown and tracked, unlike Spread,
        /// where the active sheet can be set to any of its sheets.
        /// </summary>
        public SheetView ActiveSheet { get { return 0 < Sheets.Count ? Sheets[0] : null; } }
        public UndoManager UndoManager { get; private set; }
        public ClipboardOptions ClipboardOptions { get; set; }
        public bool EditModeReplace { get; set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
        public SplitBoxPolicy RowSplitBoxPolicy { get; set; }

        public void SetInputMap(InputMapMode pMode, OperationMode pOperationMode, InputMap pMap)
        {
            if (!mInputMaps.ContainsKey(pMode)) mInputMaps[pMode] = new Dictionary<OperationMode, InputMap>();
            mInputMaps[pMode][pOperationMode] = pMap;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// A key of the focused normal map runs its action; the clipboard, undo and redo actions
        /// work here, and the grid's own keys do the rest.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            SpreadActions wAction;
            Dictionary<OperationMode, InputMap> wMaps;
            InputMap wMap;
            if (!mView.IsCurrentCellInEditMode
                && mInputMaps.TryGetValue(InputMapMode.WhenFocused, out wMaps)
                && wMaps.TryGetValue(OperationMode.Normal, out wMap)
                && wMap.TryGet(keyData, out wAction))
            {
                switch (wAction)
                {
                    case SpreadActions.ClipboardCopy:
                    case SpreadActions.ClipboardCopyAsStringSkipHidden:
                        copy();
                        break;
                    case SpreadActions.ClipboardPasteAsStringSkipHidden:
                        paste();
                        break;
                    case SpreadActions.Undo:
                        UndoManager.Undo();
                        break;
                    case SpreadActions.Redo:
                        UndoManager.Redo();
                        break;
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                }
                // Only a key whose action ran here has its key-up dropped.
                mView.ActionKey = keyData & Keys.KeyCode;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Moves the current cell, as undo and redo do to the cell they change.</summary>
        internal void ActivateCell(int pRow, int pColumn)
        {
            SheetView wSheet = ActiveSheet;
            if (pRow < mView.RowCount && pColumn < mView.ColumnCount
                && mView.Rows[pRow].Visible && mView.Columns[pColumn].Visible)
            {
                mView.CurrentCell = mView[pColumn, pRow];
            }
            wSheet.ActiveRowIndex = pRow;
            wSheet.ActiveColumnIndex = pColumn;
        }

        /// <summary>
        /// The grid. The key-up of a key whose action ran is dropped, since the Mono grid
        /// would start an edit on it. A click, and an edit that a key ends, give the grid the
        /// keyboard: Mono leaves it with the closed dialog or the cancelled editor.
        /// </summary>
        private class GridView : DataGridView
        {
            internal Keys ActionKey;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (!IsCurrentCellInEditMode) Focus();
                base.OnMouseDown(e);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                bool wEditing = IsCurrentCellInEditMode;
                bool wResult = base.ProcessDataGridViewKey(e);
                if (wEditing && !IsCurrentCellInEditMode) Focus();
                return wResult;
            }

            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                const int WM_KEYUP = 0x0101;
                if (WM_KEYUP == m.Msg && Keys.None != ActionKey && ActionKey == (Keys)m.WParam.ToInt32())
                {
                    ActionKey = Keys.None;
                    return true;
                }
                return base.ProcessKeyEventArgs(ref m);
            }
        }

        #region シートとの同期
        private void sheetAdded(SheetView pSheet)
        {
            if (pSheet != ActiveSheet) return;
            pSheet.Changed += sheet_Changed;
            rebuild();
        }

        private void sheet_Changed(int pRow, int pColumn)
        {
            if (pRow < 0 && pColumn < 0)
            {
                rebuild();
            }
            else if (pRow < 0)
            {
                if (pColumn < mView.ColumnCount) applyColumn(pColumn);
            }
            else if (pColumn < 0)
            {
                if (pRow < mView.RowCount && mView.Rows[pRow].Visible != ActiveSheet.Rows[pRow].Visible)
                {
                    mView.Rows[pRow].Visible = ActiveSheet.Rows[pRow].Visible;
                }
            }
            else
            {
                mView.Invalidate();
            }
        }

        private void rebuild()
        {
            SheetView wSheet = ActiveSheet;
            if (0 == wSheet.ColumnCount) mView.RowCount = 0;
            while (mView.ColumnCount > wSheet.ColumnCount) mView.Columns.RemoveAt(mView.ColumnCount - 1);
            while (mView.ColumnCount < wSheet.ColumnCount)
            {
                DataGridViewTextBoxColumn wColumn = new DataGridViewTextBoxColumn();
                wColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                mView.Columns.Add(wColumn);
            }
            for (int i = 0; i < wSheet.ColumnCount; i++) applyColumn(i);
            if (0 < wSheet.ColumnCount && mView.RowCount != wSheet.RowCount) mView.RowCount = wSheet.RowCount;
            for (int i = 0; i < mView.RowCount; i++)
            {
                if (mView.Rows[i].Visible != wSheet.Rows[i].Visible) mView.Rows[i].Visible = wSheet.Rows[i].Visible;
            }
        }

        private void applyColumn(int pColumn)
        {
            Column wColumn = ActiveSheet.Columns[pColumn];
            DataGridViewColumn wViewColumn = mView.Columns[pColumn];
            wViewColumn.HeaderText = wColumn.Label;
            wViewColumn.Width = Math.Max(2, (int)wColumn.Width);
            wViewColumn.ReadOnly = wColumn.Locked;
            wViewColumn.Visible = wColumn.Visible;
            mView.Invalidate();
        }
        #endregion

        #region グリッドのイベント
        private void view_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            e.Value = ActiveSheet.Cells.Get(e.RowIndex, e.ColumnIndex).Text;
        }

        private void view_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            mEditAction = new UndoAction();
            string wEntry = (null == e.Value || e.Value is DBNull) ? "" : e.Value.ToString();
            setEntry(e.RowIndex, e.ColumnIndex, wEntry, mEditAction);
        }

        /// <summary>An edit's undo step holds the value that the EditModeOff handlers leave.</summary>
        private void view_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (null != EditModeOff) EditModeOff(this, EventArgs.Empty);
            if (null == mEditAction) return;
            mEditAction.Settle();
            UndoManager.Record(mEditAction);
            mEditAction = null;
        }

        private void view_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Column wColumn = ActiveSheet.Columns[e.ColumnIndex];
            Color wBack = ActiveSheet.Cells.Get(e.RowIndex, e.ColumnIndex).BackColor;
            if (wBack.IsEmpty) wBack = wColumn.BackColor;
            if (!wBack.IsEmpty) e.CellStyle.BackColor = wBack;
            if (!wColumn.ForeColor.IsEmpty) e.CellStyle.ForeColor = wColumn.ForeColor;
        }

        private void view_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            TextCellType wType = ActiveSheet.GetCellType(e.RowIndex, e.ColumnIndex) as TextCellType;
            if (null == wType) return;
            e.PaintBackground(e.ClipBounds, false);
            wType.PaintCell(e.Graphics, e.CellBounds, new Appearance(), ActiveSheet.Cells.Get(e.RowIndex, e.ColumnIndex).Value,
                0 != (e.State & DataGridViewElementStates.Selected), ActiveSheet.Columns[e.ColumnIndex].Locked, 1F);
            e.Handled = true;
        }

        private void view_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle wBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, mView.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), mView.RowHeadersDefaultCellStyle.Font ?? Font,
                wBounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void view_CurrentCellChanged(object sender, EventArgs e)
        {
            if (null == mView.CurrentCell) return;
            ActiveSheet.ActiveRowIndex = mView.CurrentCell.RowIndex;
            ActiveSheet.ActiveColumnIndex = mView.CurrentCell.ColumnIndex;
            if (null != EnterCell) EnterCell(this, new EnterCellEventArgs(ActiveSheet.ActiveRowIndex, ActiveSheet.ActiveColumnIndex));
        }
        #endregion

        #region 入力・クリップボード
        /// <summary>
        /// Sets one entry as a cell's value. A number cell takes only whole numbers within its
        /// limits, and an empty entry leaves it empty; anything else keeps the old value.
        /// </summary>
        private bool setEntry(int pRow, int pColumn, string pEntry, UndoAction pAction)
        {
            object wValue = pEntry;
            NumberCellType wNumber = ActiveSheet.GetCellType(pRow, pColumn) as NumberCellType;
            if (null != wNumber && "" != pEntry)
            {
                int wNum;
                // Only whole numbers pass, whatever DecimalPlaces says, unlike Spread's number
                // cell, which accepts fractions up to its decimal places.
                if (!int.TryParse(pEntry.Trim(), out wNum) || wNum < wNumber.MinimumValue || wNumber.MaximumValue < wNum)
                {
                    return false;
                }
                wValue = wNum;
            }
            else if ("" == pEntry)
            {
                wValue = null;
            }
            Cell wCell = ActiveSheet.Cells.Get(pRow, pColumn);
            pAction.Add(ActiveSheet, pRow, pColumn, wCell.Value);
            wCell.Value = wValue;
            return true;
        }

        private void copy()
        {
            if (null != ClipboardChanging) ClipboardChanging(this, EventArgs.Empty);
            int wTop = int.MaxValue, wLeft = int.MaxValue, wBottom = -1, wRight = -1;
            foreach (DataGridViewCell wCell in mView.SelectedCells)
            {
                wTop = Math.Min(wTop, wCell.RowIndex);
                wBottom = Math.Max(wBottom, wCell.RowIndex);
                wLeft = Math.Min(wLeft, wCell.ColumnIndex);
                wRight = Math.Max(wRight, wCell.ColumnIndex);
            }
            StringBuilder wText = new StringBuilder();
            for (int r = wTop; r <= wBottom; r++)
            {
                if (!ActiveSheet.Rows[r].Visible) continue;
                if (0 < wText.Length) wText.Append("\r\n");
                string wSep = "";
                for (int c = wLeft; c <= wRight; c++)
                {
                    if (!ActiveSheet.Columns[c].Visible) continue;
                    wText.Append(wSep).Append(ActiveSheet.Cells.Get(r, c).Text);
                    wSep = "\t";
                }
            }
            if (0 < wText.Length) Clipboard.SetText(wText.ToString());
        }

        /// <summary>
        /// Fills cells from the active cell on with the clipboard text, a line a row and a tab a
        /// column, skipping hidden rows, hidden columns and locked columns.
        /// </summary>
        private void paste()
        {
            SheetView wSheet = ActiveSheet;
            ClipboardPastingEventArgs wPasting = new ClipboardPastingEventArgs();
            if (null != ClipboardPasting) ClipboardPasting(this, wPasting);
            if (wPasting.Handled) return;

            string[] wLines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            UndoAction wAction = new UndoAction();
            int wTop = -1, wBottom = -1, wLeft = int.MaxValue, wRight = -1;
            int wRow = wSheet.ActiveRowIndex;
            foreach (string wLine in wLines)
            {
                while (wRow < wSheet.RowCount && !wSheet.Rows[wRow].Visible) wRow++;
                if (wRow >= wSheet.RowCount) break;
                int wCol = wSheet.ActiveColumnIndex;
                foreach (string wEntry in wLine.Split('\t'))
                {
                    while (wCol < wSheet.ColumnCount && (!wSheet.Columns[wCol].Visible || wSheet.Columns[wCol].Locked)) wCol++;
                    if (wCol >= wSheet.ColumnCount) break;
                    setEntry(wRow, wCol, wEntry, wAction);
                    wLeft = Math.Min(wLeft, wCol);
                    wRight = Math.Max(wRight, wCol);
                    wCol++;
                }
                if (wTop < 0) wTop = wRow;
                wBottom = wRow;
                wRow++;
            }
            if (wRight < 0) return;
            if (null != ClipboardPasted)
            {
                ClipboardPasted(this, new ClipboardPastedEventArgs(
                    new CellRange(wTop, wLeft, wBottom - wTop + 1, wRight - wLeft + 1), wSheet));
            }
            wAction.Settle();
            UndoManager.Record(wAction);
        }
        #endregion
    }
    #endregion
}

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType { }

    public class NumberCellType : ICellType
    {
        public int DecimalPlaces { get; set; }
        public bool FixedPoint { get; set; }
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public FlagArrowKeys AllowArrowKeysMoveActiveCell { get; set; }
    }

    public class TextCellType : ICellType
    {
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }

        /// <summary>Paints a cell of this type: its value as text.</summary>
        public virtual void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            // The appearance, selection, lock and zoom arguments are ignored, and the text is
            // drawn in the system default font and control-text colour, unlike Spread, which
            // paints with the given appearance.
            TextRenderer.DrawText(g, null == value ? "" : value.ToString(), SystemFonts.DefaultFont, r, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
        }
    }

    public class HeaderRenderer
    {
        public string Name { get; set; }
        public Color ActiveBackgroundColor { get; set; }
        public Color NormalGridLineColor { get; set; }
        public Color SelectedActiveBackgroundColor { get; set; }
        public Color SelectedBackgroundColor { get; set; }
        public Color SelectedGridLineColor { get; set; }
        public bool PictureZoomEffect { get; set; }
        public double TextRotationAngle { get; set; }
        public float ZoomFactor { get; set; }
    }

    public class EnhancedColumnHeaderRenderer : HeaderRenderer { }
    public class EnhancedRowHeaderRenderer : HeaderRenderer { }
}

namespace FarPoint.Win.Spread.UndoRedo
{
    public class UndoRedoEventArgs : EventArgs { }

    public delegate void UndoRedoEventHandler(object sender, UndoRedoEventArgs e);

    /// <summary>One edit or paste: the cells it changed, with their old and new values.</summary>
    public class UndoAction
    {
        private class Change
        {
            internal SheetView Sheet;
            internal int Row;
            internal int Column;
            internal object Old;
            internal object New;
        }

        private readonly List<Change> mChanges = new List<Change>();

        internal int Count { get { return mChanges.Count; } }

        internal void Add(SheetView pSheet, int pRow, int pColumn, object pOld)
        {
            mChanges.Add(new Change { Sheet = pSheet, Row = pRow, Column = pColumn, Old = pOld });
        }

        /// <summary>Takes each cell's value now as its new value, and drops the cells left at their old one.</summary>
        internal void Settle()
        {
            foreach (Change wChange in mChanges) wChange.New = wChange.Sheet.Cells.Get(wChange.Row, wChange.Column).Value;
            mChanges.RemoveAll(c => Convert.ToString(c.Old) == Convert.ToString(c.New));
        }

        /// <summary>Puts the old (undo) or new (redo) values back; returns the first cell.</summary>
        internal int[] Apply(bool pRedo)
        {
            for (int i = 0; i < mChanges.Count; i++)
            {
                Change wChange = mChanges[pRedo ? i : mChanges.Count - 1 - i];
                wChange.Sheet.Cells.Get(wChange.Row, wChange.Column).Value = pRedo ? wChange.New : wChange.Old;
            }
            return new int[] { mChanges[0].Row, mChanges[0].Column };
        }
    }

    public class UndoManager
    {
        private readonly FpSpread mOwner;
        private readonly List<UndoAction> mRedoList = new List<UndoAction>();

        public event UndoRedoEventHandler UndoComplete;
        public event UndoRedoEventHandler RedoComplete;

        internal UndoManager(FpSpread pOwner)
        {
            mOwner = pOwner;
            UndoList = new List<UndoAction>();
        }

        public List<UndoAction> UndoList { get; private set; }

        internal void Record(UndoAction pAction)
        {
            if (0 == pAction.Count) return;
            UndoList.Add(pAction);
            mRedoList.Clear();
        }

        internal void Undo()
        {
            if (0 == UndoList.Count) return;
            UndoAction wAction = UndoList[UndoList.Count - 1];
            UndoList.RemoveAt(UndoList.Count - 1);
            mRedoList.Add(wAction);
            int[] wCell = wAction.Apply(false);
            mOwner.ActivateCell(wCell[0], wCell[1]);
            if (null != UndoComplete) UndoComplete(mOwner, new UndoRedoEventArgs());
        }

        internal void Redo()
        {
            if (0 == mRedoList.Count) return;
            UndoAction wAction = mRedoList[mRedoList.Count - 1];
            mRedoList.RemoveAt(mRedoList.Count - 1);
            UndoList.Add(wAction);
            int[] wCell = wAction.Apply(true);
            mOwner.ActivateCell(wCell[0], wCell[1]);
            if (null != RedoComplete) RedoComplete(mOwner, new UndoRedoEventArgs());
        }
    }
}
