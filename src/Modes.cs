/*
 * Loads mode definitions, their digitals, choice lists and display order from tab-separated
 * parameter files. Reads each digital's user or comparison value out of a byte block, and writes
 * user values back to a table-based file. ReadModeFile must run before ReadDigiFile, and
 * ReadDigiFile before ReadChoiceDescFile, because each later file looks up entries the earlier one
 * added. ReadDataDigitals and both save methods walk ModeDict and each DigiDict in enumeration
 * order, so the byte layout depends on that order matching the order the files were read in. A
 * user set and a comparison set of header strings and values share the same Mode and Digital
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.IO;                        // file操作関連で使用。
using System.Windows.Forms;

using PLKJ_SET.Util;

namespace PLKJ_SET
{
    //===================================================================================
    // 共通.モード構造体クラス
    //===================================================================================
    class Modes
    {
        //=====================================================================
        // メンバ変数
        //=====================================================================
        // モードディクショナリ
        private Dictionary<string, Mode> mModeDict;
        
        // 表示順ディクショナリ
        private Dictionary<string, string> mDispOrderDict;

        // モデル名
        private string mModelName;
        /// <summary>
        /// The header is decoded from a fixed 16-byte field, so a shorter name carries trailing
        /// zero characters. The getter strips them, while the stored field keeps them for
        /// saveHeader.
        /// </summary>
        public string ModelName
        {
            get { return mModelName.Replace("\0",""); }
            set { this.mModelName = value; }
        }

        // データバージョン
        private string mDataVer;
        /// <summary>
        /// The data version has the same 16-byte padding that ModelName has, and the getter strips
        /// the zero characters in the same way.
        /// </summary>
        public string DataVer
        {
            get { return mDataVer.Replace("\0", ""); }
            set { this.mDataVer = value; }
        }

        // データバッファ
        private byte[] mReadBuf;

        //=====================================================================
        // public
        //=====================================================================
        #region public

        //---------------------------------------------------------------------
        // プロパティ
        //---------------------------------------------------------------------
        public Dictionary<string, Mode> ModeDict
        {
            // Returns the live dictionary, not a copy. The setter replaces it outright, so the
            // order that the load and save methods rely on comes with the new dictionary.
            get { return mModeDict; }
            set { this.mModeDict = value; }
        }

        /// <summary>
        /// The display order has no setter and is filled only by ReadDispOrder.
        /// </summary>
        public Dictionary<string, string> DispOrderDict
        {
            get { return mDispOrderDict; }
        }

        // 比較モデル名
        private string mCmpModelName;
        /// <summary>
        /// Filled by readHeader when the comparison data is read, and padded in the same way as
        /// ModelName.
        /// </summary>
        public string CmpModelName
        {
            get { return mCmpModelName.Replace("\0", ""); }
            set { this.mCmpModelName = value; }
        }

        // 比較バージョン
        private string mCmpDataVer;
        public string CmpDataVer
        {
            get { return mCmpDataVer.Replace("\0", ""); }
            set { this.mCmpDataVer = value; }
        }

        //---------------------------------------------------------------------
        // コンストラクタ
        //---------------------------------------------------------------------
        public Modes()
        {
            // modes情報の作成
            mModeDict = new Dictionary<string, Mode>();
            // Both dictionaries exist from construction on, so the Read methods and loops never
            // meet a null dictionary.
            mDispOrderDict = new Dictionary<string, string>();

            // バージョン初期状態
            mModelName = "";
            // Empty strings here keep the Replace calls in the getters from hitting null before
            // any header has been read.
            mDataVer =  "";
            mCmpModelName = "";
            mCmpDataVer = "";
        }

        //---------------------------------------------------------------------
        // ユーザ値を保持する領域を作成
        //---------------------------------------------------------------------
        public Modes BackupUserValue()
        {
            // Returns a snapshot of the user values. Each Digital is a shallow copy, keyed by a
            // running number across all modes and not by its name; each mode is keyed by its name.
            Modes wModes = new Modes();
            int wIndex = 0;
            foreach (Mode wMode in this.mModeDict.Values)
            {
                Mode wBackupMode = new Mode();
                wBackupMode.ModeName = wMode.ModeName;
                wBackupMode.AreaSize = wMode.AreaSize;
                wBackupMode.DispFlag = wMode.DispFlag;

                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {
                    // The index runs on across modes. With two digitals in the first mode and
                    // three in the second, the keys are 0 and 1, then 2 to 4.
                    Digital wShallowCopyDigi = wDigi.ShallowCopy();
                    wBackupMode.Digi.DigiDict.Add(wIndex.ToString(), wShallowCopyDigi);
                    wIndex++;
                }
                // Mode names are unique in the source dictionary, so this Add cannot collide.
                wModes.ModeDict.Add(wMode.ModeName, wBackupMode);
            }
            return wModes;
        }

        //---------------------------------------------------------------------
        // ユーザ値を元に戻す
        //---------------------------------------------------------------------
        public void RestoreUserValue(Modes pModes)
        {
            // Each current digital is matched by DigitalName in the backup, so the numeric keys
            // that BackupUserValue used play no part here. Only UserValue is restored.
            foreach (Mode wMode in this.mModeDict.Values)
            {
                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {
                    Digital wOldDigi = pModes.SearchDigital(pModes, wDigi.DigitalName);
                    wDigi.UserValue = wOldDigi.UserValue;
                }
            }
        }

        //---------------------------------------------------------------------
        // ファイルの読み込み(モードファイル)
        //---------------------------------------------------------------------
        public bool ReadModeFile()
        {
            string[] wAddDatas;
            bool wResult = true;

            // modeの設定を全部読み込んでおく。
            try
            {
                // The file lives in a fixed tmp folder under the user's application-data path. It
                // is decoded with the encoding that UtilFunc names, the same encoding used for the
                // header strings.
                using (StreamReader wSr = new StreamReader(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PLKJ_SET\tmp\Set01.prm"
                    , Encoding.GetEncoding(UtilFunc.GetEncodingName())))
                {
                    // Peek returns -1 at end of stream, so every line up to the end is read,
                    // including an empty last line.
                    while (wSr.Peek() > -1)
                    {
                        string wLine = wSr.ReadLine();
                        wAddDatas = wLine.Split('\t');
                        // Fields 0 to 2 are the name, the area size and the display flag. A line
                        // with fewer fields, or a repeated mode name, throws, and the method
                        // returns false with the earlier lines already added.
                        addMode(wAddDatas[0], wAddDatas[1], wAddDatas[2]);
                    }
                }
            }
            catch
            {
                // Any failure, from opening the file to a bad line, ends the read here, and
                // nothing is rolled back.
                wResult = false;
            }

            // 終了
            return wResult;
        }

        //---------------------------------------------------------------------
        // ファイルの読み込み(デジタルファイル)
        //---------------------------------------------------------------------
        public bool ReadDigiFile()
        {
            Mode wMode;
            string[] wAddDatas;
            bool wResult = true;

            // digiの設定を全部読み込んでおく。
            try
            {
                using (StreamReader wSr = new StreamReader(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PLKJ_SET\tmp\Set02.prm"
                    , Encoding.GetEncoding(UtilFunc.GetEncodingName())))
                {
                    while (wSr.Peek() > -1)
                    {
                        string wLine = wSr.ReadLine();
                        wAddDatas = wLine.Split('\t');
                        // Field 0 must name a mode that ReadModeFile has already added. Otherwise
                        // the lookup throws and the method returns false.
                        wMode = mModeDict[wAddDatas[0]];
                        // Twelve fields are expected per line. In field 7 the marker "<RETURN>"
                        // becomes a CR LF pair, so a multi-line text can be stored on one line of
                        // the file.
                        wMode.Digi.Add(wAddDatas[1], wAddDatas[2], wAddDatas[3], wAddDatas[4], wAddDatas[5], 
                                        wAddDatas[6], wAddDatas[7].Replace("<RETURN>","\r\n"), wAddDatas[8], wAddDatas[9], wAddDatas[10], wAddDatas[11]);
                    }
                }
            }
            catch
            {
                wResult = false;
            }

            // 終了
            return wResult;
        }

        //---------------------------------------------------------------------
        // ファイルの読み込み(選択記述ファイル)
        //---------------------------------------------------------------------
        public bool ReadChoiceDescFile()
        {
            Mode wMode;
            string[] wAddDatas;
            bool wResult = true;

            // 選択記述の設定を全部読み込んでおく。
            try
            {
                using (StreamReader wSr = new StreamReader(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PLKJ_SET\tmp\Set03.prm"
                    , Encoding.GetEncoding(UtilFunc.GetEncodingName())))
                {
                    while (wSr.Peek() > -1)
                    {
                        string wLine = wSr.ReadLine();
                        wAddDatas = wLine.Split('\t');
                        // Fields are the mode name, the digital key, the choice text, its number
                        // and an on/off flag. DigiDict must already hold field 1, so ReadDigiFile
                        // has to run first.
                        wMode = mModeDict[wAddDatas[0]];
                        // Each line adds one choice to that digital's Selections, keyed by the
                        // text in field 2 with the integer from field 3.
                        wMode.Digi.DigiDict[wAddDatas[1]].Selections.Add(wAddDatas[2], int.Parse(wAddDatas[3]));
                        // Every line for the same digital sets this flag again, so the value on
                        // that digital's last line wins. Any text other than True or False in any
                        // letter case makes bool.Parse throw, and the method returns false.
                        wMode.Digi.DigiDict[wAddDatas[1]].SelectOnOf = bool.Parse(wAddDatas[4]);
                    }
                }
            }
            catch
            {
                wResult = false;
            }

            // 終了
            return wResult;
        }

        //---------------------------------------------------------------------
        // ファイルの読み込み(表示順ファイル)
        //---------------------------------------------------------------------
        public bool ReadDispOrder()
        {
            string[] wAddDatas;
            bool wResult = true;

            // 表示順の設定を全部読み込んでおく。
            try
            {
                using (StreamReader wSr = new StreamReader(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PLKJ_SET\tmp\Set09.prm"
                    , Encoding.GetEncoding(UtilFunc.GetEncodingName())))
                {
                    while (wSr.Peek() > -1)
                    {
                        string wLine = wSr.ReadLine();
                        wAddDatas = wLine.Split('\t');
                        // Maps field 0 to field 1. A key that appears twice makes Add throw, and
                        // the method returns false, keeping the lines before it.
                        mDispOrderDict.Add(wAddDatas[0], wAddDatas[1]);
                    }
                }
            }
            catch
            {
                wResult = false;
            }

            // 終了
            return wResult;
        }

        //---------------------------------------------------------------------
        // データの読み込み
        //---------------------------------------------------------------------
        public bool ReadDataDigitals( byte[] pDataBuf, int pReadStartPoint, Constant.UsrCmp pUsrCmp )
        {
            // Layout from the start point: a 32-byte header, then each mode's values packed in
            // dictionary order, each mode taking AreaSize bytes. A 1-byte value is one byte; a
            // 2-byte value is low byte first.
            bool wResult = true;

            // wReadPoint is the absolute index into pDataBuf, while wOffset counts from
            // pReadStartPoint. wOffset is what pins each mode to the start of its own area.
            int wReadPoint = pReadStartPoint;

            int wOffset = 0;
            string wOutString = "";

            // ヘッダー部分をよむ
            wResult = readHeader(pDataBuf, pReadStartPoint, pUsrCmp);

            // データを読む
            if (false == wResult)
            {
                return false;
            }
            else
            {
                // Parameters begin PARAM_START_POS bytes after the start point, past the 32-byte
                // header that readHeader has just decoded.
                wOffset = Constant.Define.PARAM_START_POS;
                wReadPoint += Constant.Define.PARAM_START_POS;

                // Suppose mode A has AreaSize "10" and holds one 1-byte and one 2-byte digital.
                // They are read at start+S and at start+S+1 and S+2. The next mode then begins at
                // start+S+10, whatever number of bytes was consumed.
                foreach (Mode wMode in this.mModeDict.Values)
                {
                    foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                    {
                        // A RamSize other than "1" or "2" moves no bytes and leaves wOutString as
                        // it was.
                        switch (wDigi.RamSize)
                        {
                            case "1":
                                wOutString = pDataBuf[wReadPoint].ToString();
                                wReadPoint += 1;
                                break;
                            case "2":
                                // Two bytes are combined low byte first, which gives 0 to 65535 as
                                // decimal text.
                                wOutString = Util.Convert.readLittleEndian(
                                                pDataBuf[wReadPoint],
                                                pDataBuf[wReadPoint + 1]
                                            ).ToString();
                                wReadPoint += 2;
                                break;
                        }

                        // The same Digital objects hold both sets, and pUsrCmp only chooses which
                        // field receives the value.
                        if (Constant.UsrCmp.USER == pUsrCmp)
                        {
                            wDigi.UserValue = wOutString;
                        }
                        else
                        {
                            wDigi.CmpValue = wOutString;
                        }
                    }
                    // AreaSize must parse as an integer, or int.Parse throws out of this method.
                    wOffset += int.Parse(wMode.AreaSize);
                    wReadPoint = pReadStartPoint + wOffset;
                }

                // MIN/MAXの再計算を行う
                updateMinMax();

                // データのチェック
                checkValue();

                // updateMinMax and checkValue run on every successful read, for the user data and
                // the comparison data alike.
                return wResult;
            }
        }

        //---------------------------------------------------------------------
        // ファイルの書き出し(ユーザデータ)
        //---------------------------------------------------------------------
        public Constant.Result SaveUserFile(string pSaveFilePath, int pTableNo)
        {
            Constant.Result wResult = Constant.Result.OK;

            // セーブするデータ
            long wWriteFilePos = Constant.Define.ONE_TABLE_SIZE * pTableNo;
            ushort wSaveDigi = 0;

            try
            {
                // OpenOrCreate does not truncate, so bytes outside the areas written here keep
                // whatever the file already held.
                using (FileStream wFs = File.Open(pSaveFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    // ヘッダー
                    saveHeader(wFs, wWriteFilePos);
                    // saveHeader writes the header at the start of every table, not only at table
                    // pTableNo. After that the parameters for this table follow PARAM_START_POS
                    // bytes into it.
                    wWriteFilePos += Constant.Define.PARAM_START_POS;

                    // 保存データ
                    wFs.Position = wWriteFilePos;

                    // Values are written in the same enumeration order that ReadDataDigitals reads
                    // them, so a save and a reload line up.
                    foreach (Mode wMode in this.mModeDict.Values)
                    {
                        foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                        {
                            switch (wDigi.RamSize)
                            {
                                case "1":
                                    // ushort.Parse throws on an empty, negative or non-numeric
                                    // value, and the catch below then returns NG. Only the low
                                    // byte is written: 300 gives 0x012C, and 0x2C, which is 44, is
                                    // stored.
                                    wSaveDigi = ushort.Parse(wDigi.UserValue);
                                    wFs.Write(BitConverter.GetBytes(wSaveDigi), 0, 1);
                                    break;
                                case "2":
                                    wSaveDigi = (ushort)int.Parse(wDigi.UserValue);
                                    // Values over 65535 wrap through the cast. The bytes come out
                                    // low byte first, as ReadDataDigitals reads them.
                                    wFs.Write(BitConverter.GetBytes(wSaveDigi), 0, 2);
                                    break;
                            }
                        }

                        // The end of this mode's area is pinned to the running table position, so
                        // the next mode always starts at its fixed offset.
                        wWriteFilePos += long.Parse(wMode.AreaSize);
                        // Position only moves forward here. With AreaSize 10 and 3 bytes written,
                        // it steps 7 times, and the skipped bytes keep their earlier content.
                        while (wFs.Position < wWriteFilePos)
                        {
                            wFs.Position++;
                        }

                    }
                }
                wResult = Constant.Result.OK;
            }
            catch
            {
                // ファイルオープンエラー
                MessageManager mMessageManager = new MessageManager();
                // Any failure shows the same error message, whether it came from opening the file
                // or from a value that would not parse.
                mMessageManager.ShowErrorMessageBox(425, MessageType.Error, MessageButton.OKOnly);
                wResult = Constant.Result.NG;
            }

            return wResult;
        }

        //---------------------------------------------------------------------
        // ファイルの書き出し(サンプルデータ)
        //---------------------------------------------------------------------
        public bool SaveSampleFile(string pSaveFilePath, int pTableNo)
        {
            // wResult stays true. Unlike SaveUserFile this method has no catch, so an open or
            // parse failure reaches the caller.
            bool wResult = true;

            // セーブするデータ
            long wWriteFilePos = Constant.Define.ONE_TABLE_SIZE * pTableNo;
            ushort wSaveDigi = 0;

            // The body follows SaveUserFile, but saveSampleHeader writes the header only into
            // table pTableNo.
            using (FileStream wFs = File.Open(pSaveFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                // ヘッダー
                saveSampleHeader(wFs, wWriteFilePos);
                wWriteFilePos += Constant.Define.PARAM_START_POS;

                // 保存データ
                wFs.Position = wWriteFilePos;

                foreach (Mode wMode in this.mModeDict.Values)
                {
                    foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                    {
                        switch (wDigi.RamSize)
                        {
                            case "1":
                                wSaveDigi = ushort.Parse(wDigi.UserValue);
                                wFs.Write(BitConverter.GetBytes(wSaveDigi), 0, 1);
                                break;
                            case "2":
                                wSaveDigi = (ushort)int.Parse(wDigi.UserValue);
                                wFs.Write(BitConverter.GetBytes(wSaveDigi), 0, 2);
                                break;
                        }
                    }

                    // Each mode is padded out to its AreaSize, as in SaveUserFile.
                    wWriteFilePos += long.Parse(wMode.AreaSize);
                    while (wFs.Position < wWriteFilePos)
                    {
                        wFs.Position++;
                    }

                }
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 指定された名称のDigitalを探す
        //---------------------------------------------------------------------
        public Digital SearchDigital(string pDigiName)
        {
            // This overload searches Global.GlobalModes, not this instance. Called on any other
            // Modes object, it finds and returns the global digitals.
            Digital wResult = null;
            bool wFindFlag = false;
            foreach (Mode wMode in Global.GlobalModes.ModeDict.Values)
            {
                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {
                    // The comparison is exact and case-sensitive. The first match across all modes
                    // wins, and when there is no match the method returns null.
                    if( pDigiName == wDigi.DigitalName)
                    {
                        wResult = wDigi;
                        wFindFlag = true;
                        break;
                    }
                }
                if (wFindFlag)
                {
                    break;
                }
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 指定された名称のDigitalを探す(引数:Modes)
        //---------------------------------------------------------------------
        public Digital SearchDigital(Modes pModes,string pDigiName)
        {
            // Same search as the overload above, but over pModes. Nothing on this instance is
            // read.
            Digital wResult = null;
            bool wFindFlag = false;
            foreach (Mode wMode in pModes.ModeDict.Values)
            {
                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {
                    if (pDigiName == wDigi.DigitalName)
                    {
                        wResult = wDigi;
                        wFindFlag = true;
                        break;
                    }
                }
                if (wFindFlag)
                {
                    break;
                }
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「特殊」か
        //---------------------------------------------------------------------
        public bool IsSpecial(string pSelectModName)
        {
            bool wResult = false;
            // Each of these Is methods is true only for an exact, case-sensitive match with one of
            // its two literal mode names.
            if ("特殊" == pSelectModName || "Special" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「メーカー」か
        //---------------------------------------------------------------------
        public bool IsMaker(string pSelectModName)
        {
            bool wResult = false;
            if ("ﾒｰｶｰ" == pSelectModName || "MANUFACTURER" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「主軸」か
        //---------------------------------------------------------------------
        public bool IsMainMotor(string pSelectModName)
        {
            bool wResult = false;
            if ("主軸ﾓｰﾀ" == pSelectModName || "Main motor" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「副軸」か
        //---------------------------------------------------------------------
        public bool IsSubMotor(string pSelectModName)
        {
            bool wResult = false;
            if ("副軸ﾓｰﾀ" == pSelectModName || "Sub motor" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「X軸」か
        //---------------------------------------------------------------------
        public bool IsXMotor(string pSelectModName)
        {
            bool wResult = false;
            if ("X軸ﾓｰﾀ" == pSelectModName || "X motor" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「Y軸」か
        //---------------------------------------------------------------------
        public bool IsYMotor(string pSelectModName)
        {
            bool wResult = false;
            if ("Y軸ﾓｰﾀ" == pSelectModName || "Y motor" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「Z軸」か
        //---------------------------------------------------------------------
        public bool IsZMotor(string pSelectModName)
        {
            bool wResult = false;
            if ("Z軸ﾓｰﾀ" == pSelectModName || "Z motor" == pSelectModName)
            {
                wResult = true;
            }
            return wResult;
        }

        //---------------------------------------------------------------------
        // 選択中モード名は「メーカーor主軸or副軸or X軸or Y軸or Z軸」か
        //---------------------------------------------------------------------
        public bool IsMakerMotor(string pSelectModName)
        {
            bool wResult = false;
            // True when the name matches any one of the six names checked by the methods above.
            if (IsMaker(pSelectModName) ||
                IsMainMotor(pSelectModName) ||
                IsSubMotor(pSelectModName) ||
                IsXMotor(pSelectModName) ||
                IsYMotor(pSelectModName) ||
                IsZMotor(pSelectModName)
                )
            {
                wResult = true;
            }
            return wResult;
        }
        #endregion public

        //=====================================================================
        // private
        //=====================================================================
        #region private

        //---------------------------------------------------------------------
        // Modesの設定
        //---------------------------------------------------------------------
        private void addMode(string pModeName, string pModeAreaSize, string pModeDispFlag)
        {
            // Called once for each line of the mode file, with the three fields as read.
            Mode wMode = new Mode() ;
            wMode.ModeName = pModeName;
            wMode.AreaSize = pModeAreaSize;
            wMode.DispFlag = pModeDispFlag;
            // A name that is already present makes Add throw, and ReadModeFile turns that into a
            // false result.
            mModeDict.Add(pModeName, wMode);
        }

        //---------------------------------------------------------------------
        // 指定された名称のユーザ値を取得
        //---------------------------------------------------------------------
        private string getUserValue(string pDigiName)
        {
            // 読み込んだデータのユーザ値を使用する。
            foreach (Mode wMode in mModeDict.Values)
            {
                // Uses the first digital found with that name, in enumeration order.
                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {
                    if (pDigiName == wDigi.DigitalName)
                    {
                        return wDigi.UserValue;
                    }
                }
            }
            // A name that matches no digital yields "0", so a bound that points at a missing
            // digital becomes 0.
            return "0";
        }

        //---------------------------------------------------------------------
        // MIN/MAXの再計算
        //---------------------------------------------------------------------
        private void updateMinMax()
        {
            foreach (Mode wMode in mModeDict.Values)
            {
                foreach (Digital wDigi in wMode.Digi.DigiDict.Values)
                {

                    // Only NUM inputs have bounds that point at other digitals. MinString and
                    // MaxString name a digital whose current user value becomes the bound. If
                    // MinString names a digital holding "5", Min becomes "5".
                    if ("NUM" == wDigi.InputType)
                    {
                        // MINの更新
                        if ("" != wDigi.MinString)
                            wDigi.Min = getUserValue(wDigi.MinString);

                        // MAXの更新
                        if ("" != wDigi.MaxString)
                            wDigi.Max = getUserValue(wDigi.MaxString);
                    }
                }
            }
        }

        //---------------------------------------------------------------------
        // FROMからのヘッダー情報を取得する
        //---------------------------------------------------------------------
        private bool readHeader(byte[] pDataBuf, int pReadStartPoint, Constant.UsrCmp pUsrCmp)
        {
            // The loop runs exactly twice, copying 16 bytes each time. The first pass ends at
            // start+16 and fills the model name, and the second ends at start+32 and fills the
            // data version.
            int wTempReadStartPoint = pReadStartPoint;
            while (wTempReadStartPoint < pReadStartPoint + 32)
            {
                byte[] wReadFileHeader = new byte[16];
                for (int i = 0; i < 16; i++)
                {
                    // Each array is new and zero-filled, so adding the byte gives the same result
                    // as assigning it.
                    wReadFileHeader[i] += pDataBuf[wTempReadStartPoint];
                    wTempReadStartPoint++;
                }
                if (Constant.UsrCmp.USER == pUsrCmp)
                {
                    // pUsrCmp decides only which pair of fields receives the decoded text.
                    if (wTempReadStartPoint <= pReadStartPoint + 16)
                        mModelName = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetString(wReadFileHeader);   // モデル名
                    else if (wTempReadStartPoint <= pReadStartPoint + 32)
                        mDataVer = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetString(wReadFileHeader);     // データバージョン
                }
                else
                {
                    if (wTempReadStartPoint <= pReadStartPoint + 16)
                        mCmpModelName = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetString(wReadFileHeader);   // モデル名
                    else if (wTempReadStartPoint <= pReadStartPoint + 32)
                        mCmpDataVer = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetString(wReadFileHeader);     // データバージョン
                }
            }

            // F00JとS20Jの場合は処理を中断
            // 123A-1234パターンか
            if (("F00" == mModelName.Substring(0, 3)) || ("S20" == mModelName.Substring(0, 3)) || mDataVer.Contains("-"))
            {
                // The check always looks at mModelName and mDataVer, in both user and comparison
                // mode. A model name starting with "F00" or "S20", or a version that contains a
                // hyphen, stops the read before any parameter is touched.
                return false;
            }

            return true;
        }

        //---------------------------------------------------------------------
        // ヘッダー情報を指定のファイルに書き出す
        //---------------------------------------------------------------------
        private void saveHeader(FileStream pFs, long pWriteFilePos)
        {
            byte[] tempBytes;
            long FilePos = pWriteFilePos;

            // The header is written once for each of TABLE_NUM tables at ONE_TABLE_SIZE steps, and
            // pWriteFilePos is not used.
            for (int i = 0; i < Constant.Define.TABLE_NUM; i++)
            { 
                FilePos = Constant.Define.ONE_TABLE_SIZE * i;
                pFs.Position = FilePos;

                // A string longer than 16 encoded bytes is cut to 16 by the resize, so it may lose
                // its end.
                tempBytes = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetBytes(mModelName);
                Array.Resize(ref tempBytes, 16);                        // 配列が16バイトになるように0を入れ込む
                pFs.Write(tempBytes, 0, 16);

                tempBytes = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetBytes(mDataVer);
                Array.Resize(ref tempBytes, 16);                        // 配列が16バイトになるように0を入れ込む
                pFs.Write(tempBytes, 0, 16);
            }
        }

        //---------------------------------------------------------------------
        // ヘッダー情報を指定のファイルに書き出す(サンプルデータ)
        //---------------------------------------------------------------------
        private void saveSampleHeader(FileStream pFs, long pWriteFilePos)
        {
            byte[] tempBytes;
            long FilePos = pWriteFilePos;
            // Unlike saveHeader, this writes a single header at the given table position.
            pFs.Position = FilePos;

            tempBytes = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetBytes(mModelName);
            Array.Resize(ref tempBytes, 16);                        // 配列が16バイトになるように0を入れ込む
            pFs.Write(tempBytes, 0, 16);

            tempBytes = Encoding.GetEncoding(UtilFunc.GetEncodingName()).GetBytes(mDataVer);
            Array.Resize(ref tempBytes, 16);                        // 配列が16バイトになるように0を入れ込む
            pFs.Write(tempBytes, 0, 16);
        }

        //---------------------------------------------------------------------
        // データ内容チェック 2012/11/21 追加
        //---------------------------------------------------------------------
        private void checkValue()
        {
            // The checks below go through SearchDigital, which reads the global instance, so the
            // digitals named here must exist there.
            Digital wDigi;

            // The user flag and the comparison flag are separate, so one set can be reset while
            // the other is kept.
            bool wUsrChkNgFlag = false;
            bool wCmpChkNgFlag = false;

            // 最高回転数
            wDigi = SearchDigital("MTSP");
            // Values from ReadDataDigitals are integers turned into text, so a zero always arrives
            // as the string "0".
            if ("0" == wDigi.UserValue)
            {
                wUsrChkNgFlag = true;
            }
            if ("0" == wDigi.CmpValue)
            {
                wCmpChkNgFlag = true;
            }

            // 切削回転数
            wDigi = SearchDigital("MTSQ");
            if ("0" == wDigi.UserValue)
            {
                wUsrChkNgFlag = true;
            }
            if ("0" == wDigi.CmpValue)
            {
                wCmpChkNgFlag = true;
            }

            // ユーザ値があり得ない値の場合
            if (wUsrChkNgFlag)
            {
                // 回転ﾊﾟﾗﾒｰﾀ制御種類
                wDigi = SearchDigital("MTSS");
                // If either of the two checked values is zero, all four named digitals are set to
                // these fixed values together.
                wDigi.UserValue = "7";

                // 最高回転数
                wDigi = SearchDigital("MTSP");
                wDigi.UserValue = "50";

                // 切削回転数
                wDigi = SearchDigital("MTSQ");
                wDigi.UserValue = "200";

                // 回転ｾﾝｻ分解能
                wDigi = SearchDigital("MTXY");
                wDigi.UserValue = "4";
            }

            // 比較値があり得ない値の場合
            if (wCmpChkNgFlag)
            {
                // 回転ﾊﾟﾗﾒｰﾀ制御種類
                wDigi = SearchDigital("MTSS");
                // This is the same reset as above, applied to the comparison values.
                wDigi.CmpValue = "7";

                // 最高回転数
                wDigi = SearchDigital("MTSP");
                wDigi.CmpValue = "50";

                // 切削回転数
                wDigi = SearchDigital("MTSQ");
                wDigi.CmpValue = "200";

                // 回転ｾﾝｻ分解能
                wDigi = SearchDigital("MTXY");
                wDigi.CmpValue = "4";
            }
        }
        #endregion private
    }
}
