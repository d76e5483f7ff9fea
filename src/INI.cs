/*
 * Reads and writes INI-file values through the kernel32 profile string functions, one call per
 * value.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace refsnd
{
    public class INI
    {
        //宣言
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
             string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Like the import above, this one gives no CharSet, so both bind to the ANSI entry points
        /// and strings pass through the system code page.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern long WritePrivateProfileString
             (string section, string key, string val, string filePath);

        /// <summary>
        /// 値を取り出すメソッド
        /// </summary>
        /// <param name="Section">セクション</param>
        /// <param name="Key">キー</param>
        /// <param name="iniPath">iniファイルのフルパス</param>
        /// <returns>取り出し値</returns>
        public static string GetIniValue(string Section, string Key, string iniPath)
        {

            //上限を設定
            int size = 255;

            //文字列格納
            StringBuilder retVal = new StringBuilder(size);

            // A missing key, section or file yields the empty default. Values longer than the
            // 255-char buffer come back cut, and the returned count is not used.
            GetPrivateProfileString(Section, Key, "", retVal, size, iniPath);

            return retVal.ToString();
        }
        /// <summary>
        /// 値の保存メソッド
        /// </summary>
        /// <param name="Section">セクション</param>
        /// <param name="Key">キー</param>
        /// <param name="Value">値</param>
        public static void SetIniValue(string Section, string Key, string Value, string iniPath)
        {
            // Passing a null Value deletes the key from the section; the call's result is
            // discarded.
            WritePrivateProfileString(Section, Key, Value, iniPath);
        }
    }
}
