/*
 * Carries the same six file-name parts as AddFileName, but every one is a string, including the
 * date, attachment type and serial number that AddFileName holds as a DateTime, a code type and an
 * int. Nothing here converts between the two classes or checks the strings, so digit count,
 * padding and empty or null values are left to the code that fills them.
 */
namespace refsnd.Class
{
    public class AddFileNameSAM
    {
        private string _hospitalCd;
        private string _YYYYMMDD;
        private string _addFileType;
        /// <summary>
        /// Kept as text, so a serial written with leading zeros keeps them.
        /// </summary>
        private string _serial;
        private string _fileName;
        private string _extension;

        /// <summary>
        /// 医療機関コード
        /// </summary>
        public string HospitalCd
        {
            get { return this._hospitalCd; }
            set { this._hospitalCd = value; }
        }

        /// <summary>
        /// 日付
        /// </summary>
        public string YYYYMMDD
        {
            get { return this._YYYYMMDD; }
            set { this._YYYYMMDD = value; }
        }

        /// <summary>
        /// 添付ファイル識別コード
        /// </summary>
        public string AddFileType
        {
            get { return this._addFileType; }
            set { this._addFileType = value; }
        }

        /// <summary>
        /// シリアル番号
        /// </summary>
        public string Serial
        {
            get { return this._serial; }
            set { this._serial = value; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return this._fileName; }
            set { this._fileName = value; }
        }

        /// <summary>
        /// 拡張子
        /// </summary>
        public string Extension
        {
            get { return this._extension; }
            set { this._extension = value; }
        }
    }
}
