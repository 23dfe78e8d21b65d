/*
 * Defines the fixed sizes, byte offsets, file extensions, string keywords and Japanese/English
 * label pairs shared across the program, plus small enums. The offsets lay out one 32768-byte
 * table: a 32-byte version area, parameters from 32, custom data from 4096, the OKURI area from
 * 6160 to 28160, then the data version, followed by the scrambled author and password blocks that
 * UtilFunc.EncodeWord builds and UtilFunc.DecodeWord reads.
 */
namespace PLKJ_SET.Constant
{
    class Define
    {
        /// <summary>
        /// Read by UtilFunc.GetEncodingName, where "en" selects ASCII and "ja" would select
        /// shift-jis.
        /// </summary>
        public const string LANGUAGE = "en";

        public const string PATH_XML_FILE_NAME = "Setting\\PathSetting.xml";

        //基本情報
        public static string SUPPORT_FW_VERSION = "--------";

        //テーブル数
        public const int TABLE_NUM = 8;
        //データVer
        public const int DATA_VER_SIZE = 4;
        //ファイル名文字数
        public const int FILE_NAME_LEN_MIN = 1;
        public const int FILE_NAME_LEN_MAX = 12;

        public const int PAT_FILE_NAME_PARTS_NUM = 3;

        //パスワードサイズ
        public const int PASSWORD_LEN = 8;
        //制作者名サイズ
        public const int AUTHOR_LEN = 16;

        /// <summary>
        /// Stored password block: 8 text bytes (PASSWORD_LEN) followed by an 8-byte trailer of date
        /// digits, of which DecodeWord sums only the last four.
        /// </summary>
        public const int PASSWORD_UNFR_SIZE = 16;
        /// <summary>
        /// Stored author block: 16 text bytes (AUTHOR_LEN) plus a 4-byte trailer of minute and
        /// second digits.
        /// </summary>
        public const int AUTHOR_UNFR_SIZE = 20;

        //パスワード
        public const string PASSWORD_PRG_MAKER = "<MAKER_PASSWORD>";
        public const string PASSWORD_PRG_MASTER = "<MASTER_PASSWORD>";


        //出力or入力
        public const string OUT = "OUT";
        public const string IN = "IN";
        public const string RGST = "RGST";
        public const string COUNT = "COUNT";

        //一時命令
        public const string SUB = "SUB";
        public const string JMP = "JMP";
        public const string CALL = "CALL";
        public const string STEP = "STEP";
        public const string ALL = "ALL";
        public const string RET = "RET";

        //設定用
        public const string SPECIAL_JP = "特殊";
        /// <summary>
        /// Labels come in _JP and _EN pairs; the _JP strings use half-width katakana, which take
        /// one byte each under shift-jis.
        /// </summary>
        public const string SPECIAL_EN = "Special";
        public const string MAKER_JP = "ﾒｰｶｰ";
        public const string MAKER_EN = "MANUFACTURER";
        public const string M_MOTOR_JP = "主軸ﾓｰﾀ";
        public const string M_MOTOR_EN = "Main motor";
        public const string S_MOTOR_JP = "副軸ﾓｰﾀ";
        public const string S_MOTOR_EN = "Sub motor";
        public const string X_MOTOR_JP = "X軸ﾓｰﾀ";
        public const string X_MOTOR_EN = "X motor";
        public const string Y_MOTOR_JP = "Y軸ﾓｰﾀ";
        public const string Y_MOTOR_EN = "Y motor";
        public const string Z_MOTOR_JP = "Z軸ﾓｰﾀ";
        public const string Z_MOTOR_EN = "Z motor";


        //ファイル拡張子
        public const string EXT_JTL = ".JTL";
        public const string EXT_JEP = ".JEP";
        public const string EXT_BIN = ".BIN";
        public const string EXT_JSD = ".JSD";
        public const string EXT_JST = ".JST";
        public const string EXT_PTJ = ".PTJ";

        public const string EXT_BMP = ".BMP";

        //ファイルサイズ
        public const int JTL_FILE_SIZE = 262144;
        /// <summary>
        /// Equals ONE_TABLE_SIZE; the JTL size above is TABLE_NUM × 32768 = 8 × 32768 = 262144.
        /// </summary>
        public const int JEP_FILE_SIZE = 32768;
        public const int BIN_FILE_SIZE = 1048576;

        //サポート設定ファイルサイズ
        public const int GUIDE_TOTAL_FILE_SIZE = 3145728;
        public const int GUIDE_BMP_FILE_SIZE = 56320;


        //パラメータ
        //パラメータバージョン領域サイズ
        public const int PARAM_VER_AREA_SIZE = 32;
        //パラメータ(32～)
        public const int PARAM_AREA_SIZE = 4064;
        //カスタム(4096～)
        public const int CUSTOM_AREA_SIZE = 2048;
        //送りVer領域サイズ
        public const int OKURI_VER_SIZE = 16;
        //送り(6160～)
        public const int OKURI_AREA_SIZE = 22000 ;

        //データVer領域サイズ
        public const int DATA_VER_AREA_SIZE = 16;
        //製作ソフト設定種別領域サイズ
        public const int SET_APP_AREA_SIZE = 240;
        //シフトカスタムコード領域(28000～)
        public const int MOVE_CUSTOM_AREA_SIZE = 256;

        //次開始情報領域(28256～)
        public const int NEXT_START_INFO_AREA_SIZE = 4096;
        //１テーブルサイズ(32768)
        public const int ONE_TABLE_SIZE = 32768;

        public const int NON_EDIT_AREA = 4352;

        //データ位置
        public const int PARAM_START_POS = 32;
        /// <summary>
        /// PARAM_START_POS 32 equals PARAM_VER_AREA_SIZE, and 32 + PARAM_AREA_SIZE 4064 = 4096.
        /// </summary>
        public const int CUSTOM_START_POS = 4096;
        /// <summary>
        /// 4096 + CUSTOM_AREA_SIZE 2048 = 6144, and the 16 bytes up to 6160 match OKURI_VER_SIZE.
        /// </summary>
        public const int OKURI_START_POS = 6160;
        /// <summary>
        /// 6160 + OKURI_AREA_SIZE 22000 = 28160, so the OKURI area ends exactly where the data
        /// version begins.
        /// </summary>
        public const int DATA_VER_START_POS = 28160;
        /// <summary>
        /// 28160 + DATA_VER_AREA_SIZE 16; DecodeWord adds the table start to this.
        /// </summary>
        public const int AUTHOR_START_POS = 28176;
        /// <summary>
        /// 28176 + AUTHOR_UNFR_SIZE 20, so the password block spans 28196 to 28211.
        /// </summary>
        public const int PASSWORD_START_POS = 28196;
        public const int NON_EDIT_AREA_START_POS = 28160;
        public const int SAMPLE_INFO_START_POS = 32768;

        //カスタム入出力サイズ
        public const int ONE_CUSTOM_INPUT_SIZE = 8;
        public const int ONE_CUSTOM_OUTPUT_SIZE = 16;

        //メーカーパラメータ数値開始位置
        public const int MAKER_VER_OFFSET = 32;

        //jsdファイル解析用定数
        public const int FILE_NAME_JSD_LEN_MAX = 10;
        public const int JSD_FILE_SIZE = 4096;

        //サポート設定ファイル解析用定数
        public const int GUIDE_REL_AREA_SIZE = 2048;
        public const int GUIDE_INFO_AREA_SIZE = 2048;
        public const int GUIDE_ID_AREA_SIZE = 1;
        public const int GUIDE_SUB_ID_AREA_SIZE = 1;
        public const int GUIDE_DATA_AREA_SIZE = 30;
        /// <summary>
        /// 32 = 1 ID byte + 1 sub ID byte + 30 data bytes, so a 2048-byte info area fits 64 of
        /// them.
        /// </summary>
        public const int GUIDE_ONE_INFO_SIZE = 32;
        public const int GUIDE_INFO_TEXT_MAX_LEN = 24;


        //jst解析
        public const int JST_FILE_SIZE = 589824;

        //ptj解析
        public const int PTJ_PAT_NO_MIN = 100;
        public const int PTJ_PAT_NO_MAX = 9999;
    }

    public enum InOut
    {
        Output,
        Input,
    }

    public enum Result
    {
        OK = 0,
        NG = -1,
    }

    public enum UsrCmp
    {
        USER = 0,
        COMP = 1,
    }

    public enum CnvDuty
    {
        DUTY2CHOP = 0,
        CHOP2DUTY = 1,
    }

    public enum PasswardAuthor
    {
        Author,
        Password,
    }
}
