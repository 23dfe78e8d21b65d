/*
 * Builds, once per process, two tree views of commands, one for each Constant.InOut direction,
 * from the parameter files tmp\Set06.prm (output) and tmp\Set07.prm (input), and answers lookups
 * between command names and numeric codes. Each top-level node is a category whose Tag holds its
 * group value, and each child is a command whose Name is the bare command name and whose Tag holds
 * its value. A code puts the category value in the upper 16 bits and the command value in the low
 * 16 bits. Min and max limits are kept only for commands under a category titled COUNT. The
 * constructor is private, so the data is reached through GetInstance.
 */
using System;
using System.Collections.Generic;

namespace PLKJ_SET
{
  internal class KinoList
  {
    #region メンバ変数
    /// <summary>
    /// Single shared instance, created by the first GetInstance call.
    /// </summary>
    private static KinoList mInstance;
    /// <summary>
    /// Two trees, indexed by (int)Constant.InOut, each holding that direction's categories and
    /// commands.
    /// </summary>
    private  System.Windows.Forms.TreeView[] mKinoList;
    /// <summary>
    /// Per direction, maps a command name to its "min,max" text, filled only from the COUNT
    /// category.
    /// </summary>
    private  Dictionary<string, string>[] mMinMax;
    #endregion
    //
    #region コンストラクタ
    private KinoList()
    {
      mKinoList = new System.Windows.Forms.TreeView[2];
      mMinMax = new Dictionary<string, string>[2];
      // Both slots are filled before any file is read because create indexes them by direction,
      // which requires that InOut converts to 0 or 1.
      for (int cnt = 0; cnt < 2; cnt++)
      {
        mKinoList[cnt] = new System.Windows.Forms.TreeView();
        mKinoList[cnt].Font = new System.Drawing.Font("MS Gothic", 9F);
        mMinMax[cnt] = new Dictionary<string, string>();
      }
      XmlManager xmlManager = new XmlManager();
      int iret = 0;
      object outkino = new OutKino();
      // The object is passed by ref as object, and the casts that follow require that it still
      // holds an OutKino afterwards.
      xmlManager.ReadXmlData(ref outkino, "tmp\\Set06.prm");
      // Categories are added in this order, so it becomes the order of top-level nodes in the
      // output tree; a null category is skipped and adds 1 to iret.
      iret += create(Constant.InOut.Output, ((OutKino)outkino).IN);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).OUT);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).RGST);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).COUNT);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).JMP);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).SUB);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).CALL);
      iret += create(Constant.InOut.Output, ((OutKino)outkino).RETURN);
      //
      object inkino = new InKino();
      xmlManager.ReadXmlData(ref inkino, "tmp\\Set07.prm");
      // The input tree is built in the same way from Set07.prm, with its own set of categories.
      iret += create(Constant.InOut.Input, ((InKino)inkino).IN);
      iret += create(Constant.InOut.Input, ((InKino)inkino).OUT_S);
      iret += create(Constant.InOut.Input, ((InKino)inkino).RGST);
      iret += create(Constant.InOut.Input, ((InKino)inkino).COUNT);
      iret += create(Constant.InOut.Input, ((InKino)inkino).STEP);
      iret += create(Constant.InOut.Input, ((InKino)inkino).OUT);
      iret += create(Constant.InOut.Input, ((InKino)inkino).ALL);
      iret += create(Constant.InOut.Input, ((InKino)inkino).MODE);
    }
    #endregion
    //
    #region カテゴリ作成
    private int create(Constant.InOut pInOut, Kino pKinoList)
    {
      // Returns 0 after adding the category, or 1 when pKinoList is null, in which case nothing is
      // added.
      int iret = 0;
      if (pKinoList != null)
      {
        int inout = (int)pInOut;
        // SelectedNode serves as the cursor for the category being built: the new node becomes
        // selected and its children are added under it, so the selection ends on the last category
        // created.
        mKinoList[inout].SelectedNode = mKinoList[inout].Nodes.Add(pKinoList.title);
        // groupVal stays as text and goes through Util.Convert.Hex2Dec each time a code is
        // computed.
        mKinoList[inout].SelectedNode.Tag = pKinoList.groupVal;
        mKinoList[inout].SelectedNode.Name = pKinoList.title;
        // kino drives the loop while kinoVal, kinoEnAdvice and, for COUNT, kinoMin and kinoMax are
        // read at the same index, so each needs at least as many entries as kino.
        for (int cnt1 = 0; cnt1 < pKinoList.kino.Count; cnt1++)
        {
          string temp = "";
          System.Windows.Forms.TreeNode tempNode;
          temp = pKinoList.kinoEnAdvice[cnt1];
          // Text is the command name padded to 8 characters and a space, then the English advice,
          // e.g. "JMP" becomes "JMP      " followed by the advice. A name longer than 8 characters
          // makes PadLeft throw. GetKinoName and GetKinoAdv later split this text at the first space.
          tempNode = mKinoList[inout].SelectedNode.Nodes.Add(pKinoList.kinoVal[cnt1], pKinoList.kino[cnt1] + "".PadLeft(8 - pKinoList.kino[cnt1].Length) + " " + temp);
          tempNode.NodeFont = new System.Drawing.Font("MS Gothic", 9F);
          // Falls back to Courier New when the requested font is not installed (the font then
          // names the family put in its place), so the padded columns stay aligned.
          if ("MS Gothic" != tempNode.NodeFont.Name)
          {
            tempNode.NodeFont = new System.Drawing.Font("Courier New", 8.5F);
          }
          // Tag keeps the value text used by the code lookups, and Name keeps the bare command
          // name that GetKinoValue matches.
          tempNode.Tag = pKinoList.kinoVal[cnt1];
          tempNode.Name = pKinoList.kino[cnt1];

          if ("COUNT" == pKinoList.title)
          {
            // Stored as one "min,max" string, so GetMax can always read index 1; Dictionary.Add
            // throws if the same command name appears twice under COUNT in one direction.
            mMinMax[inout].Add(pKinoList.kino[cnt1], pKinoList.kinoMin[cnt1] + "," + pKinoList.kinoMax[cnt1]);
          }
        }
      }
      else
      {
        iret = 1;
      }
      return iret;
    }
    #endregion
    //
    #region 機能を提供するメソッド
    public static KinoList GetInstance()
    {
      // The first call reads both parameter files and builds the trees; later calls return the
      // same object.
      if (mInstance == null) mInstance = new KinoList();
      return mInstance;
    }
    
    public System.Windows.Forms.TreeView GetKinoList(Constant.InOut pInOut)
    {
      // Returns the shared TreeView itself, so any change a caller makes is seen by every later
      // lookup.
      return mKinoList[(int)pInOut];
    }

    public int GetMin(Constant.InOut pInOut, string pKey)
    {
      int inout = (int)pInOut;
      int iret = 0;
      if (mMinMax[inout].ContainsKey(pKey) == true)
      {
        // A missing key yields 0, and a min part that does not parse also leaves 0; for example
        // "10,200" gives 10.
        int.TryParse(mMinMax[inout][pKey].Split(',')[0], out iret);
      }
      return iret;
    }
    public int GetMax(Constant.InOut pInOut, string pKey)
    {
      int inout = (int)pInOut;
      // A missing key yields 65000, but a present key whose max part fails to parse yields 0,
      // because TryParse sets its out value to 0 on failure.
      int iret = 65000;
      if (mMinMax[inout].ContainsKey(pKey) == true)
      {
        int.TryParse(mMinMax[inout][pKey].Split(',')[1], out iret);
      }
      return iret;
    }

    public System.Windows.Forms.TreeNode GetKinoList(Constant.InOut pInOut, string pCategoryName)
    {
      int inout = (int)pInOut;
      // Compares against the category text that create set from the title; the first match wins,
      // and null means no such category.
      foreach(System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        if (pCategoryName == node1.Text)
        {
          return node1;
        }
      }
      return null;
    }

    /// <summary>
    /// カテゴリの値を取得する
    /// </summary>
    /// <param name="pInOut">入力／出力切り替え用の値</param>
    /// <param name="pKey">キー</param>
    /// <returns>カテゴリの指令</returns>
    public int GetCateValue(Constant.InOut pInOut, string pKey)
    {
      int inout = (int)pInOut;
      foreach (System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        if (node1.Text == pKey)
        {
          // Puts the category value in the upper 16 bits: if Hex2Dec returns 3 for the tag, the
          // result is 3 << 16 = 196608. The method returns -1 when no category has that text.
          return Util.Convert.Hex2Dec(node1.Tag.ToString()) << 16;
        }
      }
      return -1;
    }

    /// <summary>
    /// 機能指令の値を取得する
    /// </summary>
    /// <param name="pInOut">入力／出力切り替え用の値</param>
    /// <param name="pKey">キー</param>
    /// <returns>カテゴリの指令 + 機能指令</returns>
    public int GetKinoValue(Constant.InOut pInOut, string pKey)
    {
      int inout = (int)pInOut;
      // Searches every category's children by command Name and returns the first match, so a name
      // present in two categories resolves to the earlier one.
      foreach (System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        foreach(System.Windows.Forms.TreeNode node2 in node1.Nodes)
        {
          if (node2.Name == pKey)
          {
            int orgCate = Util.Convert.Hex2Dec(node1.Tag.ToString()) << 16;
            int orgKino = Util.Convert.Hex2Dec(node2.Tag.ToString());
            // For example, category value 2 and command value 5 give 131072 + 5 = 131077; the
            // method returns -1 when the name is not found.
            return orgCate + orgKino;
          }
        }
      }
      return -1;
    }

    public string GetCategoryName(Constant.InOut pInOut, int pValue)
    {
      int inout = (int)pInOut;
      // Takes bits 16 to 31 of the code, so 131077 gives 2.
      int cate = (pValue >> 16) & 0xFFFF;
      string temp = "";
      // The loop does not stop at a match, so when two categories share a value the later one's
      // text is returned; empty text means no match.
      foreach (System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        int test = Util.Convert.Hex2Dec(node1.Tag.ToString());
        if (test == cate)
        {
          temp = node1.Text;
        }
      }
      return temp;
    }

    public string GetKinoName(Constant.InOut pInOut, int pValue)
    {
      int inout = (int)pInOut;
      int orgCate;
      // The category bits of pValue are not used: input codes are always looked up under OUT_S and
      // output codes under IN, going from category text to value and back to the node text.
      if (Constant.InOut.Input == pInOut)
        orgCate = GetCateValue(pInOut, "OUT_S");
      else
        orgCate = GetCateValue(pInOut, "IN");
      string cate = GetCategoryName(pInOut, orgCate);
      // Only the low 16 bits select the command, so 131077 gives 5.
      int org = pValue & 0xFFFF;
      string temp = "";
      foreach (System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        if (cate == node1.Text)
        {
          foreach (System.Windows.Forms.TreeNode node2 in node1.Nodes)
          {
            int test = Util.Convert.Hex2Dec(node2.Tag.ToString());
            if (test == org)
            {
              // Text before the first space is the command name, because create padded the name
              // with spaces before the advice.
              temp = node2.Text.Split(' ')[0];
              // break leaves only the inner loop, and the outer loop still compares the remaining
              // categories' text.
              break;
            }
          }
        }
      }
      return temp;
    }
    public string GetKinoAdv(Constant.InOut pInOut, int pValue)
    {
      int inout = (int)pInOut;
      int orgCate;
      // Picks the category the same way as GetKinoName, so the two methods return the two parts of
      // the same node's text.
      if (Constant.InOut.Input == pInOut)
        orgCate = GetCateValue(pInOut, "OUT_S");
      else
        orgCate = GetCateValue(pInOut, "IN");
      string cate = GetCategoryName(pInOut, orgCate);
      int org = pValue & 0xFFFF;
      string temp = "";
      foreach (System.Windows.Forms.TreeNode node1 in mKinoList[inout].Nodes)
      {
        if (cate == node1.Text)
        {
          foreach (System.Windows.Forms.TreeNode node2 in node1.Nodes)
          {
            int test = Util.Convert.Hex2Dec(node2.Tag.ToString());
            if (test == org)
            {
              temp = node2.Text;
              // Drops the command name and its padding up to the first space, and Trim then
              // removes the remaining spaces, leaving the advice; create always inserts a space,
              // so IndexOf finds one.
              temp = temp.Remove(0, temp.IndexOf(' '));
              temp = temp.Trim();
              break;
            }
          }
        }
      }
      return temp;
    }
    #endregion
  }

  /// <summary>
  /// Output categories read from Set06.prm, one property per category; any of them may be null, and
  /// create then skips it.
  /// </summary>
  public class OutKino
  {
    private Kino mIn;
    private Kino mOut;
    private Kino mRgst;
    private Kino mCount;
    private Kino mJmp;
    private Kino mSub;
    private Kino mCall;
    private Kino mReturn;

    public Kino IN { get { return mIn; } set { mIn = value; } }
    public Kino OUT { get { return mOut; } set { mOut = value; } }
    public Kino RGST { get { return mRgst; } set { mRgst = value; } }
    public Kino COUNT { get { return mCount; } set { mCount = value; } }
    public Kino JMP { get { return mJmp; } set { mJmp = value; } }
    public Kino SUB { get { return mSub; } set { mSub = value; } }
    public Kino CALL { get { return mCall; } set { mCall = value; } }
    public Kino RETURN { get { return mReturn; } set { mReturn = value; } }
  }
  /// <summary>
  /// Input counterpart read from Set07.prm, with OUT_S, STEP, ALL and MODE in place of JMP, SUB,
  /// CALL and RETURN.
  /// </summary>
  public class InKino
  {
    private Kino mIn;
    private Kino mOutS;
    private Kino mRgst;
    private Kino mCount;
    private Kino mStep;
    private Kino mOut;
    private Kino mAll;
    private Kino mMode;

    public Kino IN { get { return mIn; } set { mIn = value; } }
    public Kino OUT_S { get { return mOutS; } set { mOutS = value; } }
    public Kino RGST { get { return mRgst; } set { mRgst = value; } }
    public Kino COUNT { get { return mCount; } set { mCount = value; } }
    public Kino STEP { get { return mStep; } set { mStep = value; } }
    public Kino OUT { get { return mOut; } set { mOut = value; } }
    public Kino ALL { get { return mAll; } set { mAll = value; } }
    public Kino MODE { get { return mMode; } set { mMode = value; } }
  }
  /// <summary>
  /// One category: title and groupVal describe it, and the lists hold one entry per command at
  /// matching indexes.
  /// </summary>
  public class Kino
  {
    private string mTitle;
    private string mGroupVal;
    private List<string> mKino;
    private List<string> mKinoVal;
    private List<string> mJaAdvice;
    private List<string> mEnAdvice;
    private List<string> mMin;
    private List<string> mMax;

    public string title { get { return mTitle; } set { mTitle = value; } }
    public string groupVal { get { return mGroupVal; } set { mGroupVal = value; } }
    public List<string> kino { get { return mKino; } set { mKino = value; } }
    public List<string> kinoVal { get { return mKinoVal; } set { mKinoVal = value; } }
    public List<string> kinoJaAdvice { get { return mJaAdvice; } set { mJaAdvice = value; } }
    public List<string> kinoEnAdvice { get { return mEnAdvice; } set { mEnAdvice = value; } }
    public List<string> kinoMin { get { return mMin; } set { mMin = value; } }
    public List<string> kinoMax { get { return mMax; } set { mMax = value; } }
  }
}
