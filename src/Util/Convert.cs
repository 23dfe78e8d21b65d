/*
 * Converts between decimal integers, four-digit hex strings, text bytes in the encoding named by
 * UtilFunc.GetEncodingName, and 16-bit values built from a low and a high byte. writeCnvEndian
 * chains Dec2Hex and Hex2Dec to swap the two bytes of a decimal value, the reverse of the byte
 * order readLittleEndian assembles.
 */
using System;
using System.Text;

namespace PLKJ_SET.Util
{
    public class Convert
    {
        /// <summary>
        /// 16進数から10進
        /// </summary>
        /// <param name="pNum">16進数</param>
        /// <returns></returns>
        public static int Hex2Dec(string pNum)
        {
            int ret;

            try
            {
                ret = System.Convert.ToInt32(pNum, 16);
            }
            catch (Exception)
            {
                // Any parse failure, such as empty or non-hex text, yields -1 instead of an
                // exception.
                ret = -1;
            }

            return ret;

        }

        /// <summary>
        /// 10進から16進
        /// </summary>
        /// <param name="pNum">10進数</param>
        /// <returns></returns>
        public static string Dec2Hex(int pNum)
        {
            // X4 pads to at least four uppercase hex digits, e.g. 10 gives 000A; writeCnvEndian
            // relies on that width when it splits the text.
            return pNum.ToString("X4");
        }

        /// <summary>
        /// Byte[]からstring
        /// </summary>
        /// <param name="pData">Byte配列</param>
        /// <returns>string</returns>
        public static string Byt2Str(byte[] pData)
        {
            return Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetString(pData);
        }

        /// <summary>
        /// 文字列からByte[]
        /// </summary>
        /// <param name="pData">stringデータ</param>
        /// <returns></returns>
        public static byte[] Str2Byt(string pData)
        {
            return Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetBytes(pData);
        }

        /// <summary>
        /// 2バイトから16ビット値を組み立てる
        /// </summary>
        /// <param name="pLowByte"></param>
        /// <param name="pHighByte"></param>
        /// <returns></returns>
        public static ushort readLittleEndian(byte pLowByte, byte pHighByte)
        {
            ushort val = 0;
            // Example: low 0x34 and high 0x12 give 0x1200 + 0x34 = 0x1234 (4660).
            val += (ushort)(pHighByte << 8);
            val += pLowByte;
            return val;
        }

        /// <summary>
        /// 10進→16進→上下入替
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public static int writeCnvEndian(string pValue)
        {
            //10進→16進
            string cData1 = Dec2Hex(int.Parse(pValue));

            string uv = cData1.Substring(0, 2);
            string lv = cData1.Substring(2, 2);

            // Example: "4660" becomes "1234", is split into "12" and "34", is rejoined as "3412"
            // and is returned as 13330.
            int hexVal = Hex2Dec(lv + uv);

            return hexVal;
        }

    }
}
