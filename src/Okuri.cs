/*
 * Holds a 16-by-512 grid of values for the user set and another for the comparison set. Reads both
 * from a byte buffer, two bytes per value, and writes the user grid back into one table of a file.
 * Columns are laid out one after another, each with all 512 rows before the next column starts.
 * Backup and restore copy only the user grid.
 */
using System;
using System.Text;

using PLKJ_SET.Util;
using System.IO;

namespace PLKJ_SET
{
    class Okuri
    {
        // ユーザーのエディットデータ
        private int[][] mOkuriUsrValue;
        public int[][] OkuriUsrValue
        {
            get { return mOkuriUsrValue; }
            set { this.mOkuriUsrValue = value; }
        }

        // 比較対象の送り情報
        private int[][] mOkuriCmpValue;

        // コンストラクタ
        public Okuri()
        {
            // Each column gets 512 rows, all starting at zero.
            mOkuriUsrValue = new int[16][];
            mOkuriCmpValue = new int[16][];
            for (int i = 0; i < mOkuriUsrValue.Length; i++)
            {
                mOkuriUsrValue[i] = new int[512];
                mOkuriCmpValue[i] = new int[512];
            }
        }

        #region public
        /// <summary>
        /// ユーザ値を保持する領域を作成
        /// </summary>
        /// <returns>バックアップされたユーザ値</returns>
        public Okuri BackupUserValue()
        {
            // The new object's comparison grid stays all zeros, because only user values are
            // copied.
            Okuri wOkuri = new Okuri();

            // 各列データのコピー
            for (int i = 0; i < mOkuriUsrValue.Length; i++)
            {
                for (int j = 0; j < mOkuriUsrValue[i].Length; j++)
                {
                    // The values are copied element by element, so later edits to this object do
                    // not reach the backup.
                    wOkuri.OkuriUsrValue[i][j] = mOkuriUsrValue[i][j];
                }
            }
            return wOkuri;
        }

        /// <summary>
        /// ユーザ値を元に戻す
        /// </summary>
        /// <param name="pOkuri">バックアップされたユーザ値データを指定</param>
        public void RestoreUserValue(Okuri pOkuri)
        {
            // Expects the backup to have at least the same 16 by 512 shape, which BackupUserValue
            // always produces.
            for (int i = 0; i < mOkuriUsrValue.Length; i++)
            {
                for (int j = 0; j < mOkuriUsrValue[i].Length; j++)
                {
                    mOkuriUsrValue[i][j] = pOkuri.OkuriUsrValue[i][j];
                }
            }
        }

        /// <summary>
        /// Every column has 512 rows, so the count is the same for any valid column index.
        /// </summary>
        public int GetRowCount(int pColIndex)
        {
            // 行数を取得
            return mOkuriUsrValue[pColIndex].Length;
        }

        public int GetColCount()
        {
            return mOkuriUsrValue.Length;
        }

        /// <summary>
        /// Names with and without the CMP_ prefix map to the same index. Any other name falls
        /// through to index 0, the same as A_COL.
        /// </summary>
        public int GetColIndex(string pColName)
        {
            int wColIndex = 0;
            switch (pColName)
            {
                case "A_COL":
                case "CMP_A_COL":
                    wColIndex = 0;
                    break;
                case "B_COL":
                case "CMP_B_COL":
                    wColIndex = 1;
                    break;
                case "C_COL":
                case "CMP_C_COL":
                    wColIndex = 2;
                    break;
                case "D_COL":
                case "CMP_D_COL":
                    wColIndex = 3;
                    break;
                case "E_COL":
                case "CMP_E_COL":
                    wColIndex = 4;
                    break;
                case "F_COL":
                case "CMP_F_COL":
                    wColIndex = 5;
                    break;
                case "G_COL":
                case "CMP_G_COL":
                    wColIndex = 6;
                    break;
                case "H_COL":
                case "CMP_H_COL":
                    wColIndex = 7;
                    break;
                case "I_COL":
                case "CMP_I_COL":
                    wColIndex = 8;
                    break;
                case "J_COL":
                case "CMP_J_COL":
                    wColIndex = 9;
                    break;
                case "K_COL":
                case "CMP_K_COL":
                    wColIndex = 10;
                    break;
                case "L_COL":
                case "CMP_L_COL":
                    wColIndex = 11;
                    break;
                case "M_COL":
                case "CMP_M_COL":
                    wColIndex = 12;
                    break;
                case "N_COL":
                case "CMP_N_COL":
                    wColIndex = 13;
                    break;
                case "O_COL":
                case "CMP_O_COL":
                    wColIndex = 14;
                    break;
                case "P_COL":
                case "CMP_P_COL":
                    wColIndex = 15;
                    break;
            }

            return wColIndex;
        }

        public int[] GetOkuriArray(int pColIndex)
        {
            // Returns the live row array, so writes through it change this object's user grid
            // directly.
            return mOkuriUsrValue[pColIndex];
        }

        // 比較対象の送り配列を取得
        public int[] GetCmpOkuriArray(int pColIndex)
        {
            return mOkuriCmpValue[pColIndex];
        }

        /// <summary>
        /// Indexes are not checked, so a column outside 0 to 15 or a row outside 0 to 511 throws.
        /// </summary>
        public void SetOkuriArray(int pColIndex, int pRowIndex, int pValue)
        {
            mOkuriUsrValue[pColIndex][pRowIndex] = pValue;
        }

        private int[] mOkuriValue2;
        public int GetRowCount2()
        {
            return mOkuriValue2.Length;
        }

        public int[] GetOkuriArray2()
        {
            return mOkuriValue2;
        }

        public void SetOkuriArray2(int pRowIndex, int pValue)
        {
            mOkuriValue2[pRowIndex] = pValue;
        }


        // データの読み込み
        public bool ReadData(byte[] pDataBuf, int pReadStartPoint, Constant.UsrCmp pUsrCmp)
        {
            // FLOWのデータの開始場所までファイルを読み取る
            int wReadPoint = pReadStartPoint + Constant.Define.OKURI_START_POS;

            int value;
            for (int i = 0; i < mOkuriUsrValue.Length; i++)
            {
                for (int j = 0; j < mOkuriUsrValue[i].Length; j++)
                {
                    // The two bytes are combined low byte first into 0 to 65535. The grid takes 16
                    // × 512 × 2 = 16384 bytes in all.
                    value = Util.Convert.readLittleEndian(
                                     pDataBuf[wReadPoint], 
                                     pDataBuf[wReadPoint + 1]
                            );

                    if (Constant.UsrCmp.USER == pUsrCmp)
                    {
                        mOkuriUsrValue[i][j] = value;
                    }
                    else
                    {
                        mOkuriCmpValue[i][j] = value;
                    }

                    // Two bytes are consumed per value, moving down a column before going on to
                    // the next one.
                    wReadPoint += 2;
                }
            }
            // Returns true in every case. A buffer that is too short throws instead of returning
            // false.
            return true;
        }

        // ファイルの書き出し
        public Constant.Result SaveUserFile(string pSaveFilePath, int pTableNo)
        {
            Constant.Result wResult = Constant.Result.OK;

            // セーブするデータ
            int wTempInt;
            try
            {
                using (FileStream wFs = File.Open(pSaveFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    // The offset within the table is the one ReadData uses, so a saved table reads
                    // back into the same cells.
                    wFs.Position = Constant.Define.ONE_TABLE_SIZE * pTableNo + Constant.Define.OKURI_START_POS;

                    // 送りデータの保存
                    for (int i = 0; i < mOkuriUsrValue.Length; i++)
                    {
                        for (int j = 0; j < mOkuriUsrValue[i].Length; j++)
                        {
                            wTempInt = mOkuriUsrValue[i][j];
                            // Writes the first two bytes of the int, which on a little-endian
                            // machine are the low 16 bits. A value of 70000 is stored as 4464.
                            wFs.Write(BitConverter.GetBytes(wTempInt), 0, 2);
                        }
                    }
                }
                wResult = Constant.Result.OK;
            }
            catch
            {
                // ファイルオープンエラー
                MessageManager mMessageManager = new MessageManager();
                mMessageManager.ShowErrorMessageBox(425, MessageType.Error, MessageButton.OKOnly);
                wResult = Constant.Result.NG;
            }

            return wResult;
        }
        #endregion public

        #region private
        #endregion private
    }
}
