/*
 * Reads and writes values in an INI file through the Win32 private-profile functions, using one
 * file path that every call passes along. Single values go through GetPrivateProfileString and
 * WritePrivateProfileString, and section and key listings come back as NUL-separated byte buffers.
 * List values are stored as comma-joined strings: the Get methods split them, and Append and
 * Replace read the stored list, change it and write it back whole. An optional build template,
 * applied by _Builder, fixes how many elements a list read returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace MyLibrary
{
    public class IniFile
    {
        /// <summary>
        /// Every read, write and delete passes this path, so changing FileName moves all later
        /// calls to another file.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Copies the value into the StringBuilder, up to nSize characters, and returns the number
        /// of characters copied.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// Bound to the ANSI entry point so that multi-string results come back as raw bytes, which
        /// GetKeyList and GetSectionList decode with Encoding.Default.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            byte[] lpReturnedString,
            uint nSize,
            string lpFileName);

        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(
            string lpAppName,
            string lpKeyName,
            int nDefault,
            string lpFileName);

        /// <summary>
        /// A null key deletes the whole section, and a null string deletes the key. The function
        /// returns nonzero on success.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);

        /// <summary>
        /// Places the file in the application's startup folder, named after the product, e.g.
        /// "MyApp.ini".
        /// </summary>
        public IniFile()
        {
            string path = System.Windows.Forms.Application.StartupPath;
            path = path + "\\" + System.Windows.Forms.Application.ProductName + ".ini";
            this.fileName = path;
        }

        public IniFile(string iniFileName)
        {
            this.fileName = iniFileName;
        }

        public string FileName
        {
            set { this.fileName = value; }
            get { return this.fileName; }
        }

        /// <summary>
        /// A missing key gives a single empty element, which is skipped, so appending "c" writes
        /// "c" rather than ",c". Stored "a,b" becomes "a,b,c".
        /// </summary>
        public int Append(string secName, string keyName, params string[] param)
        {
            List<string> vec = new List<string>();
            string[] stored = this.GetStrArray(secName, keyName);
            if (stored.Length > 1 || stored[0] != "") {
                vec.AddRange(stored);
            }
            vec.AddRange(param);

            string newValue = String.Join(",", vec.ToArray());
            return this.PutStrValue(secName, keyName, newValue);
        }

        public int[] GetIntArray(string secName, string keyName, params int[] build)
        {
            string[] strArray = this.GetStrArray(secName, keyName);

            // The int template is converted with Common.ConvArray before it reaches _Builder.
            if (build.Length > 0) {
                strArray = this._Builder(strArray, Common.ConvArray(build));
            }

            return Common.ConvArray(strArray);
        }

        public int GetIntValue(string secName, string keyName)
        {
            // The default of -1 comes back as uint 0xFFFFFFFF, so the cast returns -1 for a
            // missing key.
            uint result = GetPrivateProfileInt(secName, keyName, -1, this.fileName);
            return (int)result;
        }

        public string[] GetKeyList(string secName)
        {
            string[] arr = null;
            byte[] buf = new byte[1024];
            // A null key asks for all key names in the section, NUL-separated. The count excludes
            // only the final terminator, so size - 1 also drops the last name's NUL and Split
            // yields no trailing empty name. For a missing or empty section, the method returns
            // null.
            uint size = GetPrivateProfileStringByByteArray(secName, null, "", buf, (uint)buf.Length, this.fileName);

            if (size != 0) {
                string section = System.Text.Encoding.Default.GetString(buf, 0, (int)size - 1);
                arr = section.Split(new Char[] { '\0' });
            }

            return arr;
        }

        public string[] GetSectionList()
        {
            string[] arr = null;
            byte[] buf = new byte[1024];
            // A null section name lists section names in the same NUL-separated layout as
            // GetKeyList.
            uint size = GetPrivateProfileStringByByteArray(null, null, "", buf, (uint)buf.Length, this.fileName);

            if (size != 0) {
                string section = System.Text.Encoding.Default.GetString(buf, 0, (int)size - 1);
                arr = section.Split(new Char[] { '\0' });
            }
 
            return arr;
        }

        public string[] GetStrArray(string secName, string keyName, params string[] build)
        {
            // A missing or empty key still yields one empty element; Append leaves it out.
            string[] arr = this.GetStrValue(secName, keyName).Split(new Char[] { ',' });

            if (build.Length > 0) {
                arr = this._Builder(arr, build);
            }

            return arr;
        }

        public string GetStrValue(string secName, string keyName, params string[] build)
        {
            // The value is capped by the buffer, so at most 255 characters are read.
            StringBuilder temp = new StringBuilder(256);
            GetPrivateProfileString(secName, keyName, "", temp, (uint)temp.Capacity, this.fileName);

            string result = temp.ToString();
            if (build.Length > 0) {
                // The template is applied as in GetStrArray, and the result is joined back into
                // one comma-separated string.
                string[] arr = this._Builder(result.Split(new Char[] { ',' }), build);
                result = Common.Combine(",", arr);
            }
            return result;
        }

        public int PutStrValue(string secName, string keyName, string value)
        {
            uint result = WritePrivateProfileString(secName, keyName, value, this.fileName);
            return (int)result;
        }

        public int RemoveKey(string secName, string keyName)
        {
            // A null value deletes the key.
            uint result = WritePrivateProfileString(secName, keyName, null, this.fileName);
            return (int)result;
        }

        public int RemoveSection(string secName)
        {
            // A null key deletes the section with all its keys.
            uint result = WritePrivateProfileString(secName, null, null, this.fileName);
            return (int)result;
        }

        /// <summary>
        /// Stored "a,b,c" with params (null, "x") writes "a,x,c". Stored "a" with ("x", null, "d")
        /// writes "x,,d", because Convert.ToString turns a null object into an empty string.
        /// </summary>
        public int Replace(string secName, string keyName, params object[] param) {
		    List<string> vec = new List<string>();
            vec.AddRange(this.GetStrArray(secName, keyName));

            // A null param keeps the stored element at that position. Params past the stored count
            // are appended, a null one as an empty element.
            int len = Math.Min(param.Length, vec.Count);
            for (int i = 0; i < len; i++) {
                if (param[i] != null) {
                    vec[i] = param[i].ToString();
                }
            }
            for (int i = vec.Count; i < param.Length; i++) {
                vec.Add(Convert.ToString(param[i]));
            }

            string newValue = String.Join(",", vec.ToArray());
            return this.PutStrValue(secName, keyName, newValue);
        }

        /// <summary>
        /// The build strings, joined by commas, are the template. Stored values overwrite its
        /// leading entries, so the result always has the template's length. Stored "1,2" with
        /// template "0,0,0" gives "1,2,0", and stored "1,2,3,4" gives "1,2,3".
        /// </summary>
        private string[] _Builder(string[] array, string[] build)
        {
            // Joining, then splitting, lets one build string holding commas supply several
            // template entries.
            string[] list = String.Join(",", build).Split(new Char[] { ',' });
            int size = Math.Min(array.Length, list.Length);
            for (int i = 0; i < size; i++) {
                list[i] = array[i];
            }

            return list;
        }
    }
}
