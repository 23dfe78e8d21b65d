/*
 * Defines the sample-information record kinds and the shape of one record. MainForm packs each
 * record as its ID, its SubID and its data text, and treats a zero ID byte as an empty slot.
 */
namespace PLKJ_SET
{
    /// <summary>
    /// サンプル情報の種類(0:空きレコード)
    /// </summary>
    public enum GUIDE
    {
        NONE = 0,
        MODEL,
        TAL,
        IMAGE,
        JTL,
        JST1,
        JST2,
        PTJ,
        INFO,
    }

    /// <summary>
    /// サンプル情報の１レコード(ID, SubID, データ)
    /// </summary>
    public class GuideData
    {
        private GUIDE mID;
        private int mSubID;
        private string mData;

        public GUIDE ID { get { return mID; } set { mID = value; } }
        public int SubID { get { return mSubID; } set { mSubID = value; } }
        public string Data { get { return mData; } set { mData = value; } }
    }
}
