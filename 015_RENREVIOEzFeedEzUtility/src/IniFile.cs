/*
 * Reads and writes key/value pairs in an INI-format file at a path fixed at construction, through
 * the Windows profile-string functions in kernel32. Writes pass straight to the API, while reads
 * first check that the file exists and fall back to an empty string or 0.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace RENREVIO.EzFeed.EzUtility {
    public class IniFile {
        [DllImport ("kernel32.dll", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString (string lpSection,
            string lpKey, string lpDefault, StringBuilder lpReturnedString,
                int nSize, string lpFileName);
        [DllImport ("kernel32.dll", EntryPoint = "WritePrivateProfileStringW", CharSet = CharSet.Unicode)]
        private static extern int WritePrivateProfileString (string lpSection,
            string lpKey, string lpString, string lpFileName);

        /// <summary>
        /// The path is set once in the constructor and used by every read and write.
        /// </summary>
        private string _sPath;

        public IniFile (string INIPath) { _sPath = INIPath; }

        public void WriteValue (string Section, string Key, string Value)
        {
            WritePrivateProfileString (Section, Key, Value, _sPath);
        }

        public void WriteValue(string Section, string Key, int Value)
        {
            // The API stores only text, so the int is written as its decimal string.
            WritePrivateProfileString(Section, Key, Convert.ToString(Value), _sPath);
        }

        public string ReadValue (string Section, string Key)
        {
            // The API copies at most 255 characters including the terminator, so longer values
            // come back cut to 254.
            StringBuilder Temp = new StringBuilder (255);
            // With no file the call is skipped and the empty builder returns "".
            if ( File.Exists(_sPath) ) {
              int i = GetPrivateProfileString (Section, Key, "", Temp, 255, _sPath);
            }
            return Temp.ToString ();
        }

        public int ReadValueInt(string Section, string Key)
        {
            int nRetValue = 0;
            StringBuilder Temp = new StringBuilder(255);
            if (File.Exists(_sPath))
            {
                int i = GetPrivateProfileString(Section, Key, "", Temp, 255, _sPath);
                String strValue = Temp.ToString().Trim();
                // Blank values, text such as "12a" and numbers outside the int range all yield 0,
                // just like a stored 0.
                if (strValue.Length > 0)
                {
                    try
                    {
                        nRetValue = Convert.ToInt32(strValue);
                    }
                    catch (Exception)
                    {
                        nRetValue = 0;
                    }
                }
            }

            return nRetValue;
        }
    }
}
