/*
 * Keeps a byte block that is not edited, copied either from a larger data buffer or from a
 * companion file next to a chosen file, and writes it back out to such a file. The companion file
 * has the chosen file's folder and base name with the EXT_JEP extension.
 */
using System;

using System.IO;

using PLKJ_SET.Util;

namespace PLKJ_SET
{
    // 2012/02/04 追加
    // EVAのIOフルオープンは4352byteの固定データ
    class NonEditValue
    {
        // NonEditValueＥＶＡのＩＯ
        private byte[] mData;

        // コンストラクタ
        public NonEditValue()
        {
            // The block starts at the fixed NON_EDIT_AREA size. Reading from a file resizes it to
            // the file's length.
            mData = new byte[Constant.Define.NON_EDIT_AREA];      // 4352バイトの固定
        }

        // NonEditValueのデータを読む
        public void ReadData(byte[] pDataBuf, int pReadStartPoint)
        {
            // Copies exactly NON_EDIT_AREA bytes, starting NON_EDIT_AREA_START_POS bytes past the
            // start point, into the block.
            int wReadPoint = pReadStartPoint + Constant.Define.NON_EDIT_AREA_START_POS;
            for (int i = 0; i < Constant.Define.NON_EDIT_AREA; i++)
            {
                mData[i] = pDataBuf[wReadPoint];
                wReadPoint++;
            }
        }

        // NonEditValueのデータを読む(ファイル選択時に単体で取得可能)
        public bool ReadData(string pReadFilePath)
        {
            MessageManager wMessageManager = new MessageManager();
            int wRead = 0;
            bool wResult = false;

            // Only the extension is swapped, so a chosen path of data.xyz leads to data plus
            // EXT_JEP in the same folder.
            string readEvaFilePath = Path.Combine(
                System.IO.Path.GetDirectoryName(pReadFilePath),
                System.IO.Path.GetFileNameWithoutExtension(pReadFilePath) + Constant.Define.EXT_JEP
            );

            try
            {
                using (FileStream wFs = File.Open(readEvaFilePath, FileMode.Open, FileAccess.Read))
                {
                    wRead = (int)wFs.Length;
                    // A file of a different length changes the size of the block, and SaveUserFile
                    // will later write that size.
                    Array.Resize(ref mData, wRead);
                    wFs.Read(mData, 0, wRead);
                }
                wResult = true;
            }
            catch
            {
                // ファイルオープンエラー
                wMessageManager.ShowErrorMessageBox(424, "\r\nErrorFile:" + System.IO.Path.GetFileName(readEvaFilePath), MessageType.Error, MessageButton.OKOnly);
                wResult = false;
            }
            return wResult;
        }

        // NonEditValueのデータ書き出し
        public Constant.Result SaveUserFile(string pSaveFilePath)
        {
            Constant.Result wResult = Constant.Result.OK;

            string saveEvaFilePath = Path.Combine(
                Path.GetDirectoryName(pSaveFilePath),
                Path.GetFileNameWithoutExtension(pSaveFilePath) + Constant.Define.EXT_JEP
            );

            try
            {
                // Create truncates an existing file, so it holds exactly the block.
                using (FileStream wFs = File.Open(saveEvaFilePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    // Writes mData.Length bytes, that is, the fixed size or the length of the last
                    // file read.
                    wFs.Write(mData, 0, mData.Length);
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
    }
}
