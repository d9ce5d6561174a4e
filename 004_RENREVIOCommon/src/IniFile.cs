using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RENREVIO.Common {
    public class IniFile {
        public string path;

        #region API functions

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section,
                                                             string key, string val, string filePath);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key,
                                                          string def, StringBuilder retVal, int size, string filePath);

        #endregion

        public IniFile(string INIPath) {
            path = INIPath;
        }

        /// <summary>
        ///   Write Data to the INI File
        /// </summary>
        /// <param name = "Section">Section name</param>
        /// <param name = "Key"> Key Name </param>
        /// <param name = "Value">Value Name </param>
        public void IniWriteValue(string Section, string Key, string Value) {
            WritePrivateProfileString(Section, Key, Value, path);
        }
        /// <summary>
        ///   Read Data Value From the Ini File
        /// </summary>
        /// <param name = "Section">Section name</param>
        /// <param name = "Key">Key Name</param>
        /// <param name = "defaultValue">value returned if the key is not found</param>
        public string IniReadValue(string Section, string Key, string defaultValue) {
            // Values longer than 254 characters come back cut short, since the buffer also holds
            // the terminating null.
            var temp = new StringBuilder(255);
            // When the key or section is missing, the default value is copied into the buffer and
            // returned.
            int i = GetPrivateProfileString(Section, Key, defaultValue, temp, 255, path);

            return temp.ToString();
        }

        /// <summary>
        /// Paths that start with neither prefix are left as they are, and only a single leading
        /// "..\" is handled.
        /// </summary>
        public static void ResolveRelativePath(string basePath, ref string Path) {
            string s = Path;
            int p;
            // "..\" goes up one folder from the base: with base "C:\a\b\" and "..\x.ini", the
            // trailing slash is dropped first, giving "C:\a\x.ini".
            if ((s.Length >= 3) && (s.Substring(0, 3) == @"..\")) {
                s = Path.Substring(3);
                p = basePath.LastIndexOf(@"\");
                if (p == (basePath.Length - 1))
                    basePath = basePath.Substring(0, p);
                // A base with no backslash gives -1 here, so only the rest of the path is kept.
                p = basePath.LastIndexOf(@"\");
                Path = basePath.Substring(0, p + 1) + s;
            }
            else if ((s.Length >= 2) && (s.Substring(0, 2) == @".\")) {
                // A bare ".\" resolves to the base folder itself.
                if (Path.Length > 2) s = Path.Substring(2);
                else s = "";
                p = basePath.LastIndexOf(@"\");
                if (p < (basePath.Length - 1))
                    basePath = basePath + @"\";
                Path = basePath + s;
            }
        }
    }
}
