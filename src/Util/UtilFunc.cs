/*
 * Provides static helpers: a duty percentage from on and off times, a reversible byte scrambling
 * of author and password text with its inverse, checks on a string's characters, and encoding-name
 * lookups. EncodeWord's output is the layout DecodeWord expects: text bytes first, zero bytes up
 * to the text size, then a trailer of time digits whose sum offsets every text byte. The
 * double-byte check depends on GetEncodingName, which follows Define.LANGUAGE rather than the OS.
 */
using System;
using System.Text;
using System.Management;

namespace PLKJ_SET.Util
{
    class UtilFunc
    {
        //使用率算出ロジック
        public static int GetDutyPercent(int pChopOnTime, int pChopOfTime)
        {
            int outPercent = 0;

            // Casting pChopOnTime to float makes the sum float too, and the int cast truncates: on
            // 1 and off 2 give 33.3, returned as 33; on 3 and off 1 give 75.
            outPercent = (int)(((float)pChopOnTime / ((float)pChopOnTime + pChopOfTime)) * 100);

            return outPercent;
        }

        /// <summary>
        /// Returns a 20-byte author block or a 16-byte password block; text bytes beyond pWord stay
        /// zero up to the text size, which is where DecodeWord stops. A pWord longer than the text
        /// size has its tail overwritten by the trailer.
        /// </summary>
        public static Byte[] EncodeWord(Constant.PasswardAuthor pPassAuthor, string pWord)
        {
            Byte[] reV = null;
            Byte[] kuriageV = null;
            int secSum = 0;
            int wkIndex = 0;
            int pwSize = 0;

            string secStr = "";

            if(Constant.PasswardAuthor.Author == pPassAuthor)
            {
                reV = new Byte[Constant.Define.AUTHOR_UNFR_SIZE];
                pwSize = Constant.Define.AUTHOR_LEN;

                // For a time of 45:07 this gives "4507" and secSum = 4 + 5 + 0 + 7 = 16.
                secStr = DateTime.Now.ToString("mmss");
                // Convert here is not System.Convert, which has no Str2Byt.
                kuriageV = Convert.Str2Byt(secStr);

                for(int i=0;i< secStr.Length;i++)
                {
                    secSum += int.Parse(secStr.Substring(i, 1));
                }

                Array.Copy(Convert.Str2Byt(pWord), reV, pWord.Length);
            }
            else
            {
                reV = new Byte[Constant.Define.PASSWORD_UNFR_SIZE];
                pwSize = Constant.Define.PASSWORD_LEN;

                // Only indexes 4 to 7 (month and day) are summed, matching the four trailer bytes
                // DecodeWord reads, though all eight digits are written to the trailer.
                secStr = DateTime.Now.ToString("yyyyMMdd");
                kuriageV = Convert.Str2Byt(secStr);

                for (int i = 4; i < secStr.Length; i++)
                {
                    secSum += int.Parse(secStr.Substring(i, 1));
                }

                Array.Copy(Convert.Str2Byt(pWord), reV, pWord.Length);
            }

            // For example 'A' (65) becomes 242 - 65 = 177.
            for (int i = 0; i < pWord.Length; i++)
            {
                reV[i] = (Byte)(242 - reV[i]);
            }

            // The Byte cast wraps modulo 256: with secSum 16, 177 becomes 193, while 250 would
            // become 10.
            for (int i = 0; i < pWord.Length; i++)
            {
                reV[i] = (Byte)(reV[i] + secSum);
            }

            // Author bytes 16 to 19 or password bytes 8 to 15 each take 245 minus the next byte of
            // kuriageV.
            for (int i = pwSize; i < reV.Length; i++)
            {
                reV[i] = (Byte)(245 - kuriageV[wkIndex++]);
            }

            return reV;
        }


        /// <summary>
        /// Reverses EncodeWord for the author at pReadStartPoint + 28176 and the password at
        /// pReadStartPoint + 28196, first rebuilding each secSum from its trailer.
        /// </summary>
        public static void DecodeWord(Byte[] pData, int pReadStartPoint, out string pOutAuthor, out string pOutPassword)
        {
            int secSum = 0;
            Byte[] outBytes = null;
            int skipAddr = pReadStartPoint + Constant.Define.AUTHOR_START_POS;

            //制作者コードbyte配列取得
            outBytes = new Byte[Constant.Define.AUTHOR_UNFR_SIZE];
            Array.Copy(pData, skipAddr, outBytes, 0, Constant.Define.AUTHOR_UNFR_SIZE);

            //制作者コード回収
            for (int i = Constant.Define.AUTHOR_LEN; i < Constant.Define.AUTHOR_UNFR_SIZE; i++)
            {
                if (outBytes[i] == 0)
                {
                    break;
                }

                // 245 minus the stored byte gives back the digit character, which is parsed to its
                // value; a byte that yields no digit makes the conversion throw.
                int kuriageTemp = 245 - outBytes[i];
                char character = System.Convert.ToChar(kuriageTemp);
                secSum += System.Convert.ToInt32(character.ToString());
            }

            //制作者コードをbyteから文字に変換
            string outStr = "";
            // AUTHOR_UNFR_SIZE - 4 is 16, the author text size.
            for(int i=0;i< Constant.Define.AUTHOR_UNFR_SIZE - 4;i++)
            {
                if(outBytes[i] == 0)
                {
                    break;
                }
                // Inverts the encode steps with wrap-around: 193 - 16 = 177, then 242 - 177 = 65,
                // giving 'A'.
                outBytes[i] = (Byte)(242 - (outBytes[i] - secSum));
                outStr += System.Convert.ToChar(outBytes[i]).ToString();
            }
            pOutAuthor = outStr;

            outStr = "";
            secSum = 0;
            skipAddr = pReadStartPoint + Constant.Define.PASSWORD_START_POS;

            //パスワードbyte配列取得
            outBytes = new Byte[Constant.Define.PASSWORD_UNFR_SIZE];
            Array.Copy(pData, skipAddr, outBytes, 0, Constant.Define.PASSWORD_UNFR_SIZE);

            //パスワード回収
            for (int i = 12; i < Constant.Define.PASSWORD_UNFR_SIZE; i++)
            {
                if (outBytes[i] == 0)
                {
                    break;
                }

                int kuriageTemp = 245 - outBytes[i];
                char character = System.Convert.ToChar(kuriageTemp);
                secSum += System.Convert.ToInt32(character.ToString());
            }

            //パスワードをbyteから文字に変換
            outStr = "";
            for (int i = 0; i < Constant.Define.PASSWORD_UNFR_SIZE - 8; i++)
            {
                if (outBytes[i] == 0)
                {
                    break;
                }
                outBytes[i] = (Byte)(242 - (outBytes[i] - secSum));
                outStr += System.Convert.ToChar(outBytes[i]).ToString();
            }
            pOutPassword = outStr;
        }


        /// <summary>
        /// Returns true at the first character whose byte count under the GetEncodingName encoding
        /// is not 1; under shift-jis 'あ' needs 2 bytes. An empty string gives false.
        /// </summary>
        public static bool IsIncludeZenkaku(string pStr)
        {
            //全角文字チェック
            bool isZenkaku = false;
            int e_size = 0;
            string checkStr = "";
            for (int iLoop = 0; iLoop < pStr.Length; iLoop++)
            {
                checkStr = pStr.Substring(iLoop, 1);
                e_size = Encoding.GetEncoding(GetEncodingName()).GetByteCount(checkStr);

                if (checkStr.Length != e_size)
                {
                    isZenkaku = true;
                    break;
                }
            }
            return isZenkaku;
        }

        /// <summary>
        /// Returns true when pStr is one or more ASCII letters, digits or underscores from start to
        /// end; a single trailing newline is also accepted, because $ matches before it.
        /// </summary>
        public static bool isIncludeZenkakuRegex(string pStr)
        {
            //全角文字チェック正規表現
            bool isZenkaku = false;

            System.Text.RegularExpressions.Regex regex
                = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9_]+$");
            if (regex.IsMatch(pStr))
            {
                isZenkaku = true;
            }
            else
            {
                isZenkaku = false;
            }
            return isZenkaku;
        }

        /// <summary>
        /// Keeps the OSLanguage of the last WMI instance; 1041 is the Japanese locale ID, and any
        /// other value, including an empty result, maps to ASCII.
        /// </summary>
        public static string GetEncodingNameOS()
        {
            string returnEncodingName = "";
            string strOSLanguage = "";

            System.Management.ManagementClass objManageClass;
            System.Management.ManagementObjectCollection objOrgColAct;
            objManageClass = new System.Management.ManagementClass("Win32_OperatingSystem");
            objOrgColAct = objManageClass.GetInstances();
            foreach (System.Management.ManagementObject objMngObj in objOrgColAct)
            {
                strOSLanguage = objMngObj["OSLanguage"].ToString();
            }

            switch (strOSLanguage)
            {
                case "1041":
                    //日本語設定
                    returnEncodingName = "shift-jis";
                    break;
                case "1033":
                    //英語
                    returnEncodingName = "ASCII";
                    break;
                default:
                    returnEncodingName = "ASCII";
                    break;
            }

            return returnEncodingName;
        }

        /// <summary>
        /// Ignores the system and switches on Define.LANGUAGE, so with "en" it returns "ASCII".
        /// </summary>
        public static string GetEncodingName()
        {
            string returnEncodingName = "";
            string strLocale = Constant.Define.LANGUAGE;

            switch (strLocale)
            {
                case "ja":
                    //日本語設定
                    returnEncodingName = "shift-jis";
                    break;
                case "en":
                    //英語
                    returnEncodingName = "ASCII";
                    break;
                default:
                    returnEncodingName = "ASCII";
                    break;
            }

            return returnEncodingName;
        }
    }
}
