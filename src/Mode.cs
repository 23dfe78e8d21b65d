/*
 * Holds one mode's name, area size and display flag as strings, together with the Digitals
 * collection that belongs to that mode.
 */
using System.Windows.Forms;

using PLKJ_SET.Util;

namespace PLKJ_SET
{
    //===================================================================================
    // 共通.モード構造体クラス
    //===================================================================================
    class Mode
    {
        //=====================================================================
        // メンバ変数
        //=====================================================================
        // モード名
        private string mModeName;
        public string ModeName
        {
            get { return mModeName; }
            set { this.mModeName = value; }
        }

        /// <summary>
        /// The area size is kept as text, and Modes parses it as the number of bytes that this mode
        /// takes in the data block.
        /// </summary>
        private string mAreaSize;
        public string AreaSize
        {
            get { return mAreaSize; }
            set { this.mAreaSize = value; }
        }

        private string mDispFlag;
        public string DispFlag
        {
            get { return mDispFlag; }
            set { this.mDispFlag = value; }
        }

        private Digitals mDigitals;
        #region public

        /// <summary>
        /// The getter creates an empty Digitals on first use. A null given to the setter is also
        /// replaced with a fresh empty collection on the next get, so callers never see null here.
        /// </summary>
        public Digitals Digi
        {
            get 
            {
                if (null == mDigitals)
                { mDigitals = new Digitals(); }
                return mDigitals; 
            }
            set { this.mDigitals = value; }
        }
        #endregion public
    }
}
