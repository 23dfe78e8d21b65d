/*
 * Runs the main window. At start-up it copies and reads the definition files into
 * Global.GlobalModes. It reads one fixed-size table of a data file as either user data or
 * comparison data, and writes edited values, the encoded author and password, and the fixed block
 * back. Open feed-parameter windows are tracked in mFeedWindows: opening calls each window's
 * Initialize, saving calls UpdateVariable and SaveUpdateVariable, and closing calls Close, and any
 * window may stop the close. mFilePath, mTableNo, mAuthor and mPassword remember the last opened
 * or saved target, which a feed window's Save reuses. A sample file holds table 0 followed by a
 * block of ID, SubID and text records.
 */
using PLKJ_SET.Constant;
using PLKJ_SET.Properties;
using PLKJ_SET.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PLKJ_SET
{
    /// <summary>
    /// メイン画面: データファイルを開く・比較する・保存する、各画面を開く
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            this.InitializeComponent();
            // setControlText writes into menu items and grid columns that InitializeComponent
            // creates, so it must come after it.
            this.setControlText();
            // One sample-information window lives as long as this form. Being owned, it stays
            // above it; the menu only shows and activates it, and OpenSample refills it.
            this.mSampleInfo = new SampleInfoEdit();
            this.mSampleInfo.Owner = this;
            this.mSampleInfo.Initialize();
        }

        #region 起動

        /// <summary>
        /// Copies the definition files beside the program into %APPDATA%\PLKJ_SET\tmp and reads
        /// them into Global.GlobalModes; false when any of them cannot be read.
        /// </summary>
        public static bool LoadDefinitions()
        {
            try
            {
                string wSrcDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tmp");
                string wDstDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PLKJ_SET", "tmp");
                // CreateDirectory does nothing when the folder exists and also creates a missing
                // PLKJ_SET parent.
                Directory.CreateDirectory(wDstDir);
                // Only *.prm files are copied, with overwrite on, so copies from an earlier run
                // are replaced at each start. A missing source folder throws here, and the method
                // returns false before any definition is read.
                foreach (string wFile in Directory.GetFiles(wSrcDir, "*.prm"))
                {
                    File.Copy(wFile, Path.Combine(wDstDir, Path.GetFileName(wFile)), true);
                }
            }
            catch
            {
                return false;
            }
            // The && chain stops at the first read that returns false, so the later reads are not
            // attempted and the result is false.
            return Global.GlobalModes.ReadModeFile()
                && Global.GlobalModes.ReadDigiFile()
                && Global.GlobalModes.ReadChoiceDescFile()
                && Global.GlobalModes.ReadDispOrder();
        }

        #endregion

        #region ファイル処理

        /// <summary>
        /// Reads one table of a data file as the user's data or as the comparison data.
        /// </summary>
        public bool OpenFile(string pPath, int pTableNo, UsrCmp pUsrCmp)
        {
            // Tables lie back to back, so table n starts at ONE_TABLE_SIZE × n. For table 2 the
            // start is 2 × ONE_TABLE_SIZE, and readAll demands 3 × ONE_TABLE_SIZE bytes so the
            // whole table is present.
            int wStart = Define.ONE_TABLE_SIZE * pTableNo;
            byte[] wData = readAll(pPath, wStart + Define.ONE_TABLE_SIZE);
            if (null == wData)
            {
                return false;
            }

            // 対応していないデータ
            if (!Global.GlobalModes.ReadDataDigitals(wData, wStart, pUsrCmp))
            {
                new MessageManager().ShowErrorMessageBox(402, MessageType.Error, MessageButton.OKOnly);
                return false;
            }
            // Reached only after the mode values were accepted, so a rejected file leaves the feed
            // parameters untouched; both reads use the same USER or COMP side.
            Global.GlobalOkuri.ReadData(wData, wStart, pUsrCmp);

            // Only user data sets the path, table, author and password a later save reuses, and
            // only it enables comparison opening; comparison data leaves them alone.
            if (UsrCmp.USER == pUsrCmp)
            {
                // The decoded author and password land in the fields, and saveWithDialogs preloads
                // them into its author and password dialog.
                UtilFunc.DecodeWord(wData, wStart, out this.mAuthor, out this.mPassword);
                this.mNonEditValue.ReadData(wData, wStart);
                // The fixed values are read twice, first from the table bytes and then through the
                // file path, matching SaveFile, which writes them through the path as well.
                this.mNonEditValue.ReadData(pPath);
                this.mFilePath = pPath;
                this.mTableNo = pTableNo;
                this.mMenuCmpOpen.Enabled = true;
                // Each open window is reinitialised on the new data and then given
                // SaveUpdateVariable, the same call a successful save ends with.
                foreach (OkuriPara wWnd in this.mFeedWindows)
                {
                    wWnd.Initialize();
                    wWnd.SaveUpdateVariable();
                }
            }
            else
            {
                // Remembered so that feed windows opened later also show the comparison column;
                // see OpenFeedWindow.
                this.mCmpLoaded = true;
                foreach (OkuriPara wWnd in this.mFeedWindows)
                {
                    wWnd.SetCmpColVisible();
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the edited data into one table of a data file, with the author and password,
        /// and the fixed block into the .JEP beside it.
        /// </summary>
        public bool SaveFile(string pPath, int pTableNo, string pAuthor, string pPassword)
        {
            // UpdateVariable runs on every open feed window before anything is written, so
            // whatever those windows update becomes part of what is saved.
            foreach (OkuriPara wWnd in this.mFeedWindows)
            {
                wWnd.UpdateVariable();
            }
            // The || stops at the first NG, so if the modes fail the feed parameters are not
            // written; this method shows no message of its own for either failure.
            if (Result.NG == Global.GlobalModes.SaveUserFile(pPath, pTableNo)
                || Result.NG == Global.GlobalOkuri.SaveUserFile(pPath, pTableNo))
            {
                return false;
            }

            try
            {
                // Opened for reading and writing so the author and password can be written at
                // fixed offsets inside the table without truncating the rest of the file.
                using (FileStream wFs = File.Open(pPath, FileMode.Open, FileAccess.ReadWrite))
                {
                    byte[] wAuthor = UtilFunc.EncodeWord(PasswardAuthor.Author, pAuthor);
                    // The offset inside a table is the same for every table; for table 1 the
                    // author goes to ONE_TABLE_SIZE + AUTHOR_START_POS, and the password likewise
                    // uses PASSWORD_START_POS.
                    wFs.Position = Define.ONE_TABLE_SIZE * pTableNo + Define.AUTHOR_START_POS;
                    wFs.Write(wAuthor, 0, wAuthor.Length);
                    byte[] wPassword = UtilFunc.EncodeWord(PasswardAuthor.Password, pPassword);
                    wFs.Position = Define.ONE_TABLE_SIZE * pTableNo + Define.PASSWORD_START_POS;
                    wFs.Write(wPassword, 0, wPassword.Length);
                    // 全テーブルを読めるようにファイルサイズを揃える
                    if (wFs.Length < Define.JTL_FILE_SIZE)
                    {
                        // This only ever grows the file; one already at JTL_FILE_SIZE or longer
                        // keeps its length.
                        wFs.SetLength(Define.JTL_FILE_SIZE);
                    }
                }
            }
            catch
            {
                // Any exception from opening, positioning, writing or resizing ends here with
                // message 425.
                new MessageManager().ShowErrorMessageBox(425, MessageType.Error, MessageButton.OKOnly);
                return false;
            }

            // The fixed block is saved last; if it fails, the remembered path, table, author and
            // password stay as they were.
            if (Result.NG == this.mNonEditValue.SaveUserFile(pPath))
            {
                return false;
            }
            foreach (OkuriPara wWnd in this.mFeedWindows)
            {
                wWnd.SaveUpdateVariable();
            }
            // Adopted only after every write succeeded; a feed window's Save and the next save
            // dialog then reuse them.
            this.mFilePath = pPath;
            this.mTableNo = pTableNo;
            this.mAuthor = pAuthor;
            this.mPassword = pPassword;
            this.mMenuCmpOpen.Enabled = true;
            return true;
        }

        /// <summary>
        /// Saves table 0 and the sample information: the records other than INFO first, then
        /// the INFO records, each ID, SubID and 30 bytes of data.
        /// </summary>
        public bool SaveSample(string pPath)
        {
            this.mSampleInfo.SavePre(pPath);
            // One zero-filled buffer holds two areas: records other than INFO fill the first from
            // offset 0, and INFO records fill the second from GUIDE_REL_AREA_SIZE, each step being
            // GUIDE_ONE_INFO_SIZE. The third non-INFO record, for example, starts at 2 ×
            // GUIDE_ONE_INFO_SIZE. Unused slots stay zero, which OpenSample skips as GUIDE.NONE.
            byte[] wInfo = new byte[Define.GUIDE_REL_AREA_SIZE + Define.GUIDE_INFO_AREA_SIZE];
            int wRelPos = 0;
            int wInfoPos = Define.GUIDE_REL_AREA_SIZE;
            foreach (GuideData wGuide in this.mSampleInfo.GetDataList())
            {
                int wPos = wRelPos;
                if (GUIDE.INFO == wGuide.ID)
                {
                    wPos = wInfoPos;
                    wInfoPos += Define.GUIDE_ONE_INFO_SIZE;
                }
                else
                {
                    wRelPos += Define.GUIDE_ONE_INFO_SIZE;
                }
                wInfo[wPos] = (byte)wGuide.ID;
                wInfo[wPos + Define.GUIDE_ID_AREA_SIZE] = (byte)wGuide.SubID;
                byte[] wText = Util.Convert.Str2Byt(wGuide.Data);
                // Text longer than GUIDE_DATA_AREA_SIZE bytes is cut off, and shorter text leaves
                // trailing zeros that OpenSample strips.
                Array.Copy(wText, 0, wInfo, wPos + Define.GUIDE_ID_AREA_SIZE + Define.GUIDE_SUB_ID_AREA_SIZE,
                           Math.Min(wText.Length, Define.GUIDE_DATA_AREA_SIZE));
            }

            try
            {
                // Table 0 is written first. The file is then reopened to lay the record block at
                // SAMPLE_INFO_START_POS; FileMode.Open with FileAccess.Write overwrites those
                // bytes in place without truncating.
                Global.GlobalModes.SaveSampleFile(pPath, 0);
                using (FileStream wFs = File.Open(pPath, FileMode.Open, FileAccess.Write))
                {
                    wFs.Position = Define.SAMPLE_INFO_START_POS;
                    wFs.Write(wInfo, 0, wInfo.Length);
                }
            }
            catch
            {
                new MessageManager().ShowErrorMessageBox(425, MessageType.Error, MessageButton.OKOnly);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads table 0's values and the sample information back into the window.
        /// </summary>
        public bool OpenSample(string pPath)
        {
            // The file must reach the end of both record areas, counted from
            // SAMPLE_INFO_START_POS, before any value is taken from it.
            int wEnd = Define.SAMPLE_INFO_START_POS + Define.GUIDE_REL_AREA_SIZE + Define.GUIDE_INFO_AREA_SIZE;
            byte[] wData = readAll(pPath, wEnd);
            if (null == wData)
            {
                return false;
            }
            if (!Global.GlobalModes.ReadDataDigitals(wData, 0, UsrCmp.USER))
            {
                new MessageManager().ShowErrorMessageBox(402, MessageType.Error, MessageButton.OKOnly);
                return false;
            }

            // Initialize runs before the loop, so the records read below are set on a freshly
            // initialised window.
            this.mSampleInfo.Initialize();
            // Both areas are walked as one run of equal-sized slots, so non-INFO and INFO records
            // are read in file order without telling the areas apart.
            for (int wPos = Define.SAMPLE_INFO_START_POS; wPos < wEnd; wPos += Define.GUIDE_ONE_INFO_SIZE)
            {
                // 空きレコードは読み飛ばす
                if ((byte)GUIDE.NONE == wData[wPos])
                {
                    continue;
                }
                GuideData wGuide = new GuideData();
                wGuide.ID = (GUIDE)wData[wPos];
                wGuide.SubID = wData[wPos + Define.GUIDE_ID_AREA_SIZE];
                byte[] wText = new byte[Define.GUIDE_DATA_AREA_SIZE];
                Array.Copy(wData, wPos + Define.GUIDE_ID_AREA_SIZE + Define.GUIDE_SUB_ID_AREA_SIZE, wText, 0, wText.Length);
                // Removing every zero character undoes the padding SaveSample leaves, so a short
                // text returns at its own length.
                wGuide.Data = Util.Convert.Byt2Str(wText).Replace("\0", "");
                this.mSampleInfo.SetInfoData(wGuide);
            }
            return true;
        }

        /// <summary>
        /// Opens a feed-parameter window on the current data.
        /// </summary>
        public OkuriPara OpenFeedWindow()
        {
            OkuriPara wWnd = new OkuriPara();
            // Routes the window's Save to feedWindow_SaveFile, so it writes to this form's current
            // target.
            wWnd.SaveFile += this.feedWindow_SaveFile;
            // Removal on close keeps mFeedWindows limited to windows that are still open; closing
            // relies on this to tell whether a window really closed.
            wWnd.FormClosed += (sender, e) => this.mFeedWindows.Remove(wWnd);
            wWnd.Initialize();
            // OpenFile updates only the windows open at that moment, so a window opened after
            // comparison data was loaded needs the comparison column here.
            if (this.mCmpLoaded)
            {
                wWnd.SetCmpColVisible();
            }
            this.mFeedWindows.Add(wWnd);
            wWnd.Show();
            return wWnd;
        }

        /// <summary>
        /// Shows the chosen function in its cell: the input cell names a function of the output
        /// catalogue, and the output cell one of the input catalogue.
        /// </summary>
        public void SetKino(InOut pInOut, int pValue)
        {
            // mKinoValue and the grid columns are both indexed by the InOut value, so each side
            // keeps its own choice and cell.
            this.mKinoValue[(int)pInOut] = pValue;
            // A new cell type is built on each call, and the number is given as its TextValue
            // rather than as the cell's value.
            KinoTextCellType wCellType = new KinoTextCellType();
            wCellType.InOut = pInOut;
            wCellType.UsrCmp = UsrCmp.USER;
            wCellType.TextValue = pValue.ToString();
            this.mKinoGrid.ActiveSheet.Cells[0, (int)pInOut].CellType = wCellType;
        }

        /// <summary>
        /// The whole file, or null after message 424 when it cannot be read up to pNeedSize.
        /// </summary>
        private byte[] readAll(string pPath, int pNeedSize)
        {
            byte[] wData = null;
            try
            {
                // A read exception is swallowed and treated like a short file, and both cases end
                // in the same message naming the file.
                wData = File.ReadAllBytes(pPath);
            }
            catch
            {
            }
            // pNeedSize is the end offset the caller will read up to, so a longer file passes and
            // a shorter one is rejected.
            if (null == wData || wData.Length < pNeedSize)
            {
                new MessageManager().ShowErrorMessageBox(424, "\r\nErrorFile:" + Path.GetFileName(pPath), MessageType.Error, MessageButton.OKOnly);
                return null;
            }
            return wData;
        }

        #endregion

        #region メニュー

        /// <summary>
        /// Asks for the file first and then the table; cancelling either dialog ends without
        /// reading. OpenFile's result is not used because its failure paths show their own
        /// messages.
        /// </summary>
        private void openWithDialogs(UsrCmp pUsrCmp)
        {
            OpenFileDialog wDlg = new OpenFileDialog();
            wDlg.Filter = "JTL file(*.JTL)|*.JTL";
            wDlg.Title = UsrCmp.USER == pUsrCmp ? Resources.T_Title_Open : Resources.T_Title_CmpOpen;
            if (DialogResult.OK != wDlg.ShowDialog(this))
            {
                return;
            }
            SelectTable wTable = new SelectTable();
            if (DialogResult.OK != wTable.ShowDialog(this))
            {
                return;
            }
            this.OpenFile(wDlg.FileName, wTable.GetTableNo(), pUsrCmp);
        }

        /// <summary>
        /// Asks for file, table, then author and password, the last two preloaded from the previous
        /// open or save; any cancel returns false with nothing written.
        /// </summary>
        private bool saveWithDialogs()
        {
            SaveFileDialog wDlg = new SaveFileDialog();
            wDlg.Filter = "JTL file(*.JTL)|*.JTL";
            wDlg.Title = Resources.T_Title_Save;
            if (DialogResult.OK != wDlg.ShowDialog(this))
            {
                return false;
            }
            SelectTable wTable = new SelectTable();
            if (DialogResult.OK != wTable.ShowDialog(this))
            {
                return false;
            }
            InputPassAuthor wPassAuthor = new InputPassAuthor();
            wPassAuthor.Password = this.mPassword;
            wPassAuthor.Author = this.mAuthor;
            if (DialogResult.OK != wPassAuthor.ShowDialog(this))
            {
                return false;
            }
            return this.SaveFile(wDlg.FileName, wTable.GetTableNo(), wPassAuthor.Author, wPassAuthor.Password);
        }

        /// <summary>
        /// The feed window's Save: to the kept file, or through File > Save's dialogs when
        /// none is open yet.
        /// </summary>
        private bool feedWindow_SaveFile(string pWndText)
        {
            // mFilePath stays null until a user-data open or a save succeeds.
            if (null == this.mFilePath)
            {
                return this.saveWithDialogs();
            }
            return this.SaveFile(this.mFilePath, this.mTableNo, this.mAuthor, this.mPassword);
        }

        private void selectKino(InOut pInOut)
        {
            // 入力セルは出力側の一覧から、出力セルは入力側の一覧から選ぶ
            SelectKino wDlg = new SelectKino(InOut.Input == pInOut ? InOut.Output : InOut.Input);
            // -1 means nothing chosen yet, in which case the dialog opens with no preset
            // selection.
            if (0 <= this.mKinoValue[(int)pInOut])
            {
                wDlg.SetSelectIndex(this.mKinoValue[(int)pInOut]);
            }
            // The choice is read as the dialog closes: under Mono its tree forgets the selected
            // node when the closed dialog's handle is destroyed.
            int wValue = -1;
            wDlg.FormClosed += (sender, e) =>
            {
                if (DialogResult.OK == wDlg.DialogResult)
                {
                    wValue = wDlg.GetCategoryVal() + wDlg.GetKinoVal();
                }
            };
            // wValue stays -1 unless the dialog closed with OK, and SetKino is reached only in
            // that case.
            if (DialogResult.OK == wDlg.ShowDialog(this))
            {
                this.SetKino(pInOut, wValue);
            }
        }

        private void mMenuSaveSample_Click(object sender, EventArgs e)
        {
            SaveFileDialog wDlg = new SaveFileDialog();
            wDlg.Title = Resources.T_Lbl_SmpFile;
            if (DialogResult.OK == wDlg.ShowDialog(this))
            {
                this.SaveSample(wDlg.FileName);
            }
        }

        private void mMenuOpenSample_Click(object sender, EventArgs e)
        {
            OpenFileDialog wDlg = new OpenFileDialog();
            wDlg.Title = Resources.T_Title_SmpOpen;
            if (DialogResult.OK == wDlg.ShowDialog(this))
            {
                this.OpenSample(wDlg.FileName);
            }
        }

        /// <summary>
        /// Each feed window is closed first; one that keeps its unsaved edits stops the close.
        /// </summary>
        private void closing(object sender, FormClosingEventArgs e)
        {
            // ToArray iterates a snapshot, because each successful Close removes the window from
            // mFeedWindows through its FormClosed handler, and changing a list while enumerating
            // it throws.
            foreach (OkuriPara wWnd in this.mFeedWindows.ToArray())
            {
                wWnd.Close();
                // A window still listed after Close did not close. The main window then stays
                // open, and the windows after it in the list are not asked.
                if (this.mFeedWindows.Contains(wWnd))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Called once, from InitializeComponent, so each handler is attached a single time.
        /// </summary>
        private void addUserEvent()
        {
            this.mMenuOpen.Click += (sender, e) => this.openWithDialogs(UsrCmp.USER);
            // Comparison opening uses the same dialogs as normal opening; the item starts disabled
            // and is enabled by a user-data open or a save.
            this.mMenuCmpOpen.Click += (sender, e) => this.openWithDialogs(UsrCmp.COMP);
            this.mMenuSave.Click += (sender, e) => this.saveWithDialogs();
            this.mMenuSaveSample.Click += this.mMenuSaveSample_Click;
            this.mMenuOpenSample.Click += this.mMenuOpenSample_Click;
            this.mMenuClose.Click += (sender, e) => this.Close();
            this.mMenuFeed.Click += (sender, e) => this.OpenFeedWindow();
            this.mMenuSampleInfo.Click += (sender, e) => { this.mSampleInfo.Show(); this.mSampleInfo.Activate(); };
            this.mMenuInput.Click += (sender, e) => this.selectKino(InOut.Input);
            this.mMenuOutput.Click += (sender, e) => this.selectKino(InOut.Output);
            this.mMenuVersion.Click += (sender, e) => new VerInfo().ShowDialog(this);
            base.FormClosing += this.closing;
        }

        private void setControlText()
        {
            this.Text = Resources.T_PLKJ_SET;
            this.mMenuOpen.Text = Resources.T_Open;
            this.mMenuCmpOpen.Text = Resources.T_Title_CmpOpen;
            this.mMenuSave.Text = Resources.T_Save;
            this.mMenuSaveSample.Text = Resources.T_Lbl_SmpFile;
            this.mMenuOpenSample.Text = Resources.T_Title_SmpOpen;
            this.mMenuClose.Text = Resources.T_Close;
            this.mMenuFeed.Text = Resources.T_FeedParameter;
            this.mMenuSampleInfo.Text = Resources.T_SewSampleInfo;
            this.mMenuFunc.Text = Resources.T_Lbl_Func;
            this.mMenuInput.Text = Resources.T_Lbl_Input;
            this.mMenuOutput.Text = Resources.T_Lbl_Output;
            this.mMenuHelp.Text = Resources.T_Help;
            this.mMenuVersion.Text = Resources.T_Title_VerInfo;
            // Column labels follow the InOut index that SetKino and mKinoValue use.
            this.mKinoGrid.ActiveSheet.Columns[(int)InOut.Input].Label = Resources.T_Lbl_Input;
            this.mKinoGrid.ActiveSheet.Columns[(int)InOut.Output].Label = Resources.T_Lbl_Output;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu bar and a one-row, two-column locked grid showing the chosen input and
        /// output functions. Events are wired through addUserEvent before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.mMenu = new MenuStrip();
            this.mMenuOpen = new ToolStripMenuItem();
            this.mMenuCmpOpen = new ToolStripMenuItem();
            this.mMenuSave = new ToolStripMenuItem();
            this.mMenuSaveSample = new ToolStripMenuItem();
            this.mMenuOpenSample = new ToolStripMenuItem();
            this.mMenuClose = new ToolStripMenuItem();
            this.mMenuFeed = new ToolStripMenuItem();
            this.mMenuSampleInfo = new ToolStripMenuItem();
            this.mMenuFunc = new ToolStripMenuItem();
            this.mMenuInput = new ToolStripMenuItem();
            this.mMenuOutput = new ToolStripMenuItem();
            this.mMenuHelp = new ToolStripMenuItem();
            this.mMenuVersion = new ToolStripMenuItem();
            this.mKinoGrid = new FarPoint.Win.Spread.FpSpread();
            FarPoint.Win.Spread.SheetView wKinoSheet = new FarPoint.Win.Spread.SheetView();
            base.SuspendLayout();
            this.mMenuOpen.Name = "mMenuOpen";
            this.mMenuCmpOpen.Name = "mMenuCmpOpen";
            this.mMenuSave.Name = "mMenuSave";
            this.mMenuSaveSample.Name = "mMenuSaveSample";
            this.mMenuOpenSample.Name = "mMenuOpenSample";
            this.mMenuClose.Name = "mMenuClose";
            this.mMenuFeed.Name = "mMenuFeed";
            this.mMenuSampleInfo.Name = "mMenuSampleInfo";
            this.mMenuFunc.Name = "mMenuFunc";
            this.mMenuInput.Name = "mMenuInput";
            this.mMenuOutput.Name = "mMenuOutput";
            this.mMenuHelp.Name = "mMenuHelp";
            this.mMenuVersion.Name = "mMenuVersion";
            this.mMenuCmpOpen.Enabled = false;
            this.mMenuFunc.DropDownItems.AddRange(new ToolStripItem[] { this.mMenuInput, this.mMenuOutput });
            this.mMenuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.mMenuVersion });
            this.mMenu.Items.AddRange(new ToolStripItem[] {
                this.mMenuOpen, this.mMenuCmpOpen, this.mMenuSave, this.mMenuSaveSample, this.mMenuOpenSample, this.mMenuClose,
                this.mMenuFeed, this.mMenuSampleInfo, this.mMenuFunc, this.mMenuHelp });
            this.mMenu.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.mMenu.Name = "mMenu";
            this.mKinoGrid.Name = "mKinoGrid";
            this.mKinoGrid.Dock = DockStyle.Bottom;
            this.mKinoGrid.Size = new Size(680, 60);
            this.mKinoGrid.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { wKinoSheet });
            wKinoSheet.ColumnCount = 2;
            wKinoSheet.RowCount = 1;
            wKinoSheet.Columns[0].Width = 300F;
            wKinoSheet.Columns[0].Locked = true;
            wKinoSheet.Columns[1].Width = 300F;
            wKinoSheet.Columns[1].Locked = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(680, 120);
            base.Controls.Add(this.mKinoGrid);
            base.Controls.Add(this.mMenu);
            base.MainMenuStrip = this.mMenu;
            base.Name = "MainForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.addUserEvent();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // 開いているファイル・テーブル・作者・パスワード
        private string mFilePath;
        private int mTableNo;
        /// <summary>
        /// Start as empty strings rather than null, so the first author and password dialog opens
        /// with empty text.
        /// </summary>
        private string mAuthor = "";
        private string mPassword = "";

        // 比較データを読み込んだか
        private bool mCmpLoaded;

        // 固定データ(.JEP)
        private NonEditValue mNonEditValue = new NonEditValue();

        // 開いている送りパラメータ画面
        private List<OkuriPara> mFeedWindows = new List<OkuriPara>();

        // サンプル情報画面
        private SampleInfoEdit mSampleInfo;

        // 選択した機能(InOut順、-1:未選択)
        private int[] mKinoValue = new int[] { -1, -1 };

        private MenuStrip mMenu;
        private ToolStripMenuItem mMenuOpen;
        private ToolStripMenuItem mMenuCmpOpen;
        private ToolStripMenuItem mMenuSave;
        private ToolStripMenuItem mMenuSaveSample;
        private ToolStripMenuItem mMenuOpenSample;
        private ToolStripMenuItem mMenuClose;
        private ToolStripMenuItem mMenuFeed;
        private ToolStripMenuItem mMenuSampleInfo;
        private ToolStripMenuItem mMenuFunc;
        private ToolStripMenuItem mMenuInput;
        private ToolStripMenuItem mMenuOutput;
        private ToolStripMenuItem mMenuHelp;
        private ToolStripMenuItem mMenuVersion;
        private FarPoint.Win.Spread.FpSpread mKinoGrid;

        private IContainer components = null;
    }
}
