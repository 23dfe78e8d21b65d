/*
 * Stores and reads string values under the current user's Software\PLKJ_SET\setting key. Write
 * creates the key when absent, Read opens it read-only, and CheckRegistry reports whether the key
 * exists.
 */
using System;
using Microsoft.Win32;


namespace PLKJ_SET.Util
{
    class Registry
    {
        public static void Write(string pName, object pValue)
        {
            RegistryKey WriteReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\PLKJ_SET\setting");
            // Every value is saved as its ToString text, so Read gets it back as a string.
            WriteReg.SetValue(pName, pValue.ToString(), RegistryValueKind.String);
            WriteReg.Close();
        }
        
        public static string Read(string pName)
        {
            // The key must already exist, since OpenSubKey returns null otherwise; CheckRegistry
            // tests for this.
            RegistryKey ReadReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\PLKJ_SET\setting", false);

            // A missing name gives null, which the cast passes through.
            object objValue = ReadReg.GetValue(pName);
            ReadReg.Close();

            return (string)objValue;

        }

        public static bool CheckRegistry()
        {
            bool blnRet = true;

            RegistryKey WriteReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\PLKJ_SET\setting");

            if( WriteReg == null )
            {
                blnRet = false;
            }
            else
            {
                WriteReg.Close();
            }
            return blnRet;
        }

    }
}
