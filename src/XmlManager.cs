/*
 * Saves and loads objects as XML with XmlSerializer, under a PLKJ_SET folder in the roaming
 * application-data directory. Both methods prefix the given file name with GetPathXmlData. The
 * writer creates any missing folders and overwrites the file. The reader swaps the caller's object
 * for the loaded one only on success, so on any failure the caller keeps its defaults.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PLKJ_SET
{
    /// <summary>
    /// Xmlファイル操作クラス
    /// </summary>
    public class XmlManager
    {
        /// <summary>
        /// データソースをXmlファイルへシリアル化保存
        /// </summary>
        /// <param name="pDataSource"></param>
        /// <param name="pFileName"></param>
        public void WriteToXmlData(object pDataSource, string pFileName)
        {
            // This holds the process-wide current directory so it can be restored afterwards.
            string curDir;

            //ファイル名のパスが存在するか
            pFileName = GetPathXmlData() + pFileName;
            // This cuts at the last backslash to get the folder, so "...\PLKJ_SET\sub\a.xml" gives
            // "...\PLKJ_SET\sub".
            string dir = pFileName.Remove(pFileName.LastIndexOf(@"\"));
            if (!Directory.Exists(dir))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(dir);
            }

            //相対パスに制御を送る
            curDir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Application.StartupPath;

            // The finally block restores the current directory even when serialization throws. The
            // exception still reaches the caller.
            try
            {
                //Xmlファイルへシリアル化
                Type type = pDataSource.GetType();
                // The serializer is built from the runtime type, so members of a derived class are
                // written too.
                XmlSerializer serializer = new XmlSerializer(type);
                // FileMode.Create truncates an existing file rather than appending to it.
                using (FileStream fs = new FileStream(pFileName, FileMode.Create, FileAccess.Write))
                {
                    serializer.Serialize(fs, pDataSource);
                }
            }
            finally
            {
                Environment.CurrentDirectory = curDir;
            }
        }
        
        /// <summary>
        /// Xmlファイルからデシリアライズ読込み
        /// </summary>
        /// <param name="pTargetObject"></param>
        /// <param name="pFileName"></param>
        public void ReadXmlData(ref object pTargetObject, string pFileName)
        {
            //ファイル名のパスが存在するか
            pFileName = GetPathXmlData() + pFileName;

            // pTargetObject must be non-null, because its runtime type chooses the serializer.
            // Exceptions from this line and the next fall outside the try.
            Type type = pTargetObject.GetType();
            XmlSerializer serializer = new XmlSerializer(type);

            //デシリアライズ
            try
            {
                // A missing or locked file throws here, and the empty catch swallows it.
                using (FileStream fs = new FileStream(pFileName, FileMode.Open, FileAccess.Read))
                {
                    // The reference is replaced only after a full deserialization.
                    pTargetObject = serializer.Deserialize(fs);
                }
            }
            catch (Exception)
            {
                // 正しくデシリアライズ出来ない時は、保存した自作仕様書が読めないのでデフォルト設定を適用する,
            }
        }

        /// <summary>
        /// XMLに保存するフォルダパス
        /// </summary>
        /// <returns></returns>
        public string GetPathXmlData()
        {
            // ※%APPDATA%=C:\Documents and Settings\user\Application Dat://共通設定が書き込めず設定画面のタブが表示されない問題対策
            string folderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PLKJ_SET\\"; // アプリケーションフォルダパス
            // The path ends with a backslash, so callers append a bare file name directly.
            return folderPath;
        }
    }
}
