/*
 * Stores the parts of an attachment file name one by one: hospital code, date, attachment type
 * code, serial number, base name and extension. No member here joins the parts into one string, so
 * the layout and separators of the final name are decided wherever the parts are put together.
 * Each property is a plain field accessor with no checks, and AddFileNameSAM keeps the same six
 * parts, all as strings.
 */
using System;

namespace refsnd.Class
{
    public class AddFileName
    {
        private string _hospitalCd;
        /// <summary>
        /// Held as a DateTime, so turning it into digits happens elsewhere; a value never set stays
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _YYYYMMDD;
        private refsnd.Code.AddFileType _addFileType;
        private int _serial;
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
        public DateTime YYYYMMDD
        {
            get { return this._YYYYMMDD; }
            set { this._YYYYMMDD = value; }
        }

        /// <summary>
        /// 添付ファイル識別コード
        /// </summary>
        public refsnd.Code.AddFileType AddFileType
        {
            get { return this._addFileType; }
            set { this._addFileType = value; }
        }

        /// <summary>
        /// シリアル番号
        /// </summary>
        public int Serial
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
