/*
 * Draws a spreadsheet cell showing a command name in bold, followed by its advice text, both taken
 * from KinoList. Setting TextValue to an integer code fills KinoName and Advice from the table of
 * the opposite direction. PaintCell ignores the value passed to it and paints from these fields
 * instead, choosing the background and name colour from the UsrCmp mode and the DifFlg, EditFlg
 * and SelectFlg flags, so those must be set before the cell is drawn.
 */
using System;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace PLKJ_SET
{
  [Serializable()]
  class KinoTextCellType : TextCellType
  {
    #region メンバ変数
    private Constant.InOut mInOut;
    private string mKinoName;
    private string mAdvice;
    /// <summary>
    /// Can only be written, through UsrCmp; it decides whether PaintCell uses the comparison
    /// colours or the selection colours.
    /// </summary>
    private Constant.UsrCmp mUsrCmp;
    private bool mDifFlg;
    private bool mSelectFlg;
    private bool mEditFlg;
    #endregion
    //
    #region プロパティ
    public Constant.InOut InOut
    {
      get { return mInOut; }
      set { mInOut = value; }
    }
    public string KinoName
    {
      get { return mKinoName; }
      set { mKinoName = value; }
    }
    public string Advice
    {
      get { return mAdvice; }
      set { mAdvice = value; }
    }
    public bool DifFlg
    {
      get { return mDifFlg; }
      set { mDifFlg = value; }
    }
    public Constant.UsrCmp UsrCmp
    {
      set { mUsrCmp = value; }
    }
    public string TextValue
    {
      // Joins the name and the advice with a full-width space.
      get { return mKinoName + "　" + mAdvice; }
      set
      {
        int value1 = 0;
        // Null or non-integer text is ignored, and the previous name and advice stay.
        if (value == null || (!int.TryParse(value.ToString(), out value1))) return;
        // An input cell reads the output table and an output cell reads the input table; for
        // example, code 131077 on an input cell shows the output command whose low value is 5.
        if (Constant.InOut.Input == mInOut)
        {
          mKinoName = KinoList.GetInstance().GetKinoName(Constant.InOut.Output, value1);
          mAdvice = KinoList.GetInstance().GetKinoAdv(Constant.InOut.Output, value1);
        }
        else
        {
          mKinoName = KinoList.GetInstance().GetKinoName(Constant.InOut.Input, value1);
          mAdvice = KinoList.GetInstance().GetKinoAdv(Constant.InOut.Input, value1);
        }
      }
    }
    public bool SelectFlg
    {
      get { return mSelectFlg; }
      set { mSelectFlg = value; }
    }
    public bool EditFlg
    {
      get { return mEditFlg; }
      set { mEditFlg = value; }
    }
    #endregion
    //
    #region コンストラクタ
    public KinoTextCellType()
    {
      this.WordWrap = false;
      this.Multiline = false;
    }
    #endregion
    //
    #region 描画処理
    public override void PaintCell(System.Drawing.Graphics g, System.Drawing.Rectangle r, FarPoint.Win.Spread.Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
    {
      System.Drawing.Brush bs1 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
      System.Drawing.Brush bs3;
      System.Drawing.Brush bs4 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
      System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
      // The command name is red by default for input cells and blue for output cells.
      if (Constant.InOut.Input == mInOut)
      {
        bs3 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
      }
      else
      {
        bs3 = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
      }
      //--比較画面
      if (mUsrCmp == Constant.UsrCmp.USER)
      {
        // In comparison mode the background is not filled when neither flag is set; EditFlg is
        // applied after DifFlg, so with both set the cell ends red with a yellow name.
        if (mDifFlg)
        {
          // Each brush that bs1 held is disposed before it is replaced.
          bs1.Dispose();
          bs1 = new System.Drawing.SolidBrush(System.Drawing.Color.Pink);
          g.FillRectangle(bs1, r);
          bs3.Dispose();
          bs3 = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
        }
        if (mEditFlg)
        {
          bs1.Dispose();
          bs1 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
          g.FillRectangle(bs1, r);
          bs3.Dispose();
          bs3 = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
        }
      }
      //--選択画面
      else
      {
        // Selection mode always fills the background, aqua when selected and PeachPuff otherwise,
        // and keeps the direction colour for the name.
        bs1.Dispose();
        if (mSelectFlg)
        {
          bs1 = new System.Drawing.SolidBrush(System.Drawing.Color.Aqua);
        }
        else
        {
          bs1 = new System.Drawing.SolidBrush(System.Drawing.Color.PeachPuff);
        }
        g.FillRectangle(bs1, r);
      }
      //--
      //--機能指令名描画
      sf.Alignment = System.Drawing.StringAlignment.Near;
      sf.LineAlignment = System.Drawing.StringAlignment.Center;
      // sf is shared by both DrawString calls, so NoWrap also applies to the advice.
      sf.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
      using (System.Drawing.Font wFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold))
      {
        g.DrawString(this.KinoName, wFont, bs3, new System.Drawing.Rectangle(r.X, r.Y, r.Width, r.Height), sf);
      }
      //--
      //--アドバイス描画
      sf.Alignment = System.Drawing.StringAlignment.Near;
      sf.LineAlignment = System.Drawing.StringAlignment.Center;
      using (System.Drawing.Font wFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F))
      {
        // The advice starts 40 pixels right of the cell edge to leave room for the name, while the
        // rectangle keeps the full cell width.
        g.DrawString(this.Advice, wFont, bs4, new System.Drawing.Rectangle(r.X + 40, r.Y, r.Width, r.Height), sf);
      }
      //--
      bs3.Dispose();
      // Every call creates new brushes and a new format, so all of them are disposed here.
      bs4.Dispose();
      bs1.Dispose();
      sf.Dispose();
    }
    #endregion
  }
}
