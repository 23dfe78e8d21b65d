/*
 * Collects the parameter definitions of one mode in a dictionary keyed by parameter name. Add
 * builds a Digital from one row's fields and starts both its user value and its comparison value
 * at the row's initial value. A list that has just been filled therefore shows no difference
 * between the user and comparison sides.
 */
using System.Collections.Generic;

namespace PLKJ_SET
{
    //===================================================================================
    // 共通.デジタル一覧クラス(１モード分)
    //===================================================================================
    class Digitals
    {
        //=====================================================================
        // メンバ変数
        //=====================================================================
        // デジタルディクショナリ(キー:デジタル名、追加順)
        private Dictionary<string, Digital> mDigiDict;
        /// <summary>
        /// The default string comparer is ordinal and case-sensitive, so two names that differ only
        /// in case are separate keys. The setter lets a caller swap in a whole dictionary.
        /// </summary>
        public Dictionary<string, Digital> DigiDict
        {
            get { return mDigiDict; }
            set { this.mDigiDict = value; }
        }

        //---------------------------------------------------------------------
        // コンストラクタ
        //---------------------------------------------------------------------
        public Digitals()
        {
            mDigiDict = new Dictionary<string, Digital>();
        }

        //---------------------------------------------------------------------
        // デジタルの追加(Set02.prmの１行分)
        //---------------------------------------------------------------------
        public void Add(string pDigitalName, string pRamSize, string pInputType, string pMin, string pMax,
                        string pUnit, string pDescription, string pDetail, string pMinString, string pMaxString, string pInitValue)
        {
            // Every argument is stored as given, including null or empty strings; nothing is
            // parsed or validated before the entry is added.
            Digital wDigi = new Digital();
            wDigi.DigitalName = pDigitalName;
            wDigi.RamSize = pRamSize;
            wDigi.InputType = pInputType;
            wDigi.Min = pMin;
            wDigi.Max = pMax;
            wDigi.Unit = pUnit;
            wDigi.Description = pDescription;
            wDigi.Detail = pDetail;
            wDigi.MinString = pMinString;
            wDigi.MaxString = pMaxString;
            // ユーザ値・比較値とも初期値から始める
            wDigi.UserValue = pInitValue;
            wDigi.CmpValue = pInitValue;
            // A duplicate name throws here, which stops ReadDigiFile.
            mDigiDict.Add(pDigitalName, wDigi);
        }
    }
}
