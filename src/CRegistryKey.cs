using System;
using Microsoft.Win32;

namespace SR2020
{
    /// <summary>
    /// Wraps one application settings key that stays open from construction until CloseKey; every
    /// helper reads or writes beneath it.
    /// </summary>
    public class CRegistryKey
    {
        RegistryKey cAppRootKey; // Just open once

        public CRegistryKey(string sAppName, bool bLocalMachine)
        {
            // In local machine subDir tree mostly readonly
            if (bLocalMachine)
                cAppRootKey = Registry.LocalMachine.CreateSubKey(sAppName, RegistryKeyPermissionCheck.ReadSubTree);
            else
                // Create or open subdirectory
                cAppRootKey = Registry.CurrentUser.CreateSubKey(sAppName);
        }


        // Registry functions
        public RegistryKey CreateSubKey(string sSK)
        {
            // Opens the key if it already exists, otherwise creates it, for writing; the caller
            // owns and must close the returned key.
            return cAppRootKey.CreateSubKey(sSK, RegistryKeyPermissionCheck.ReadWriteSubTree);
        }
        public RegistryKey OpenSubKey(string sSK)
        {
            return cAppRootKey.OpenSubKey(sSK);
        }

        public bool PrintKeys(RegistryKey key)
        {
            // Retrieve the number of subkeys. If 0, this is base key, return.
            Int32 count = key.SubKeyCount;
            // False means the key has no subkeys; true only reports that some were found and
            // opened.
            if (count == 0)
                return false;
            // Print the current base names
            string[] names = key.GetSubKeyNames();

            foreach (string s in names)
            {
                RegistryKey subkey;

                // Open the subkey for readonly access.
                using (subkey = key.OpenSubKey(s))
                {
                }
            }
            return true;
        }
 
        public string GetValueStr(RegistryKey cKey, string sTag, string sDefaultReturn)
        {
            // The cast throws if the stored value is not a string, such as a DWORD; a missing tag
            // returns sDefaultReturn.
            string sReadVal = (String)cKey.GetValue(sTag, sDefaultReturn);
            return sReadVal;
        }
        public void SetValue(RegistryKey cKey, string sKey, string sValue)
        {
            cKey.SetValue(sKey, sValue);
        }
        public void DeleteValue(RegistryKey cKey, string sValue)
        {
            // Throws if the named value does not exist.
            cKey.DeleteValue(sValue);
        }

        private void DeleteSubKey( string sSubKey)
        {
            // kills whole tree 
            Registry.CurrentUser.DeleteSubKeyTree(sSubKey);
        }

        // On end:
        public void CloseKey()
        {
            // Any later call through this object fails once the root key is closed.
            cAppRootKey.Close();
        }
    }
}
