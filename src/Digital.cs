/*
 * Holds one parameter's definition together with its two current values. The definition fields
 * (RAM size, input kind, range, unit, texts and the names that may bound the range) are plain
 * strings filled by Digitals.Add. UserValue and CmpValue hold the edited value and the comparison
 * value, also as text. Selections is created with the object and can only be read, so every caller
 * adds to and reads from that one instance; ShallowCopy hands the same instance to the copy.
 */
namespace PLKJ_SET
{
    //===================================================================================
    // 共通.デジタル(パラメータ１項目)クラス
    //===================================================================================
    class Digital
    {
        //=====================================================================
        // メンバ変数
        //=====================================================================
        // デジタル名
        private string mDigitalName;
        public string DigitalName
        {
            get { return mDigitalName; }
            set { this.mDigitalName = value; }
        }

        // RAMサイズ("1" or "2" バイト)
        private string mRamSize;
        /// <summary>
        /// Kept as text exactly as given; the setter neither parses nor checks it.
        /// </summary>
        public string RamSize
        {
            get { return mRamSize; }
            set { this.mRamSize = value; }
        }

        // 入力種別("NUM":数値, "SEL":選択)
        private string mInputType;
        public string InputType
        {
            get { return mInputType; }
            set { this.mInputType = value; }
        }

        // 最小値
        private string mMin;
        /// <summary>
        /// Min and Max are stored as strings with no conversion here, so turning them into numbers
        /// and comparing against them is left to the code that reads them.
        /// </summary>
        public string Min
        {
            get { return mMin; }
            set { this.mMin = value; }
        }

        // 最大値
        private string mMax;
        public string Max
        {
            get { return mMax; }
            set { this.mMax = value; }
        }

        // 単位
        private string mUnit;
        public string Unit
        {
            get { return mUnit; }
            set { this.mUnit = value; }
        }

        // 説明
        private string mDescription;
        public string Description
        {
            get { return mDescription; }
            set { this.mDescription = value; }
        }

        // 詳細
        private string mDetail;
        public string Detail
        {
            get { return mDetail; }
            set { this.mDetail = value; }
        }

        // 最小値とするデジタル名(空なら固定値)
        private string mMinString;
        public string MinString
        {
            get { return mMinString; }
            set { this.mMinString = value; }
        }

        // 最大値とするデジタル名(空なら固定値)
        private string mMaxString;
        public string MaxString
        {
            get { return mMaxString; }
            set { this.mMaxString = value; }
        }

        // ユーザ値
        private string mUserValue;
        /// <summary>
        /// Digitals.Add starts UserValue and CmpValue at the same initial value, so they differ
        /// only once one of them is set.
        /// </summary>
        public string UserValue
        {
            get { return mUserValue; }
            set { this.mUserValue = value; }
        }

        // 比較値
        private string mCmpValue;
        public string CmpValue
        {
            get { return mCmpValue; }
            set { this.mCmpValue = value; }
        }

        // 選択肢
        private Selections mSelections = new Selections();
        public Selections Selections
        {
            get { return mSelections; }
        }

        // 選択肢のON/OFF
        private bool mSelectOnOf;
        public bool SelectOnOf
        {
            get { return mSelectOnOf; }
            set { this.mSelectOnOf = value; }
        }

        //---------------------------------------------------------------------
        // 浅いコピー(選択肢は共有する)
        //---------------------------------------------------------------------
        public Digital ShallowCopy()
        {
            // Reassigning a string or the bool on the copy leaves this object unchanged, because
            // only the field references are copied and strings cannot be changed in place.
            return (Digital)this.MemberwiseClone();
        }
    }
}
