/*
 * Starts the application: if MainForm.LoadDefinitions fails, it shows error message 401 and exits
 * without opening any form; otherwise it runs the main form.
 */
using System;
using System.Windows.Forms;

namespace PLKJ_SET
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 定義ファイルが読めない場合は終了する
            if (!MainForm.LoadDefinitions())
            {
                MessageManager wMessageManager = new MessageManager();
                wMessageManager.ShowErrorMessageBox(401, MessageType.Error, MessageButton.OKOnly);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
