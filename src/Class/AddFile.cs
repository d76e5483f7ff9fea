/*
 * Holds one attachment record: the referral number it belongs to, a serial number, an attachment
 * type code from refsnd.Code, and a structured file name. The attachment type is stored both here
 * and inside FileName, and nothing keeps the two in step. Every property is a bare accessor with
 * no checks, so null references and any int serial are accepted as given.
 */
namespace refsnd.Class
{
    public class AddFile
    {
        private ReferralNo _referralNo;
        private int _serial;
        private refsnd.Code.AddFileType _addFileType;
        private AddFileName _fileName;

        /// <summary>
        /// 照会番号
        /// </summary>
        public ReferralNo ReferralNo
        {
            get { return this._referralNo; }
            set { this._referralNo = value; }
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
        /// 添付ファイル識別コード
        /// </summary>
        public refsnd.Code.AddFileType AddFileType
        {
            get { return this._addFileType; }
            set { this._addFileType = value; }
        }

        /// <summary>
        /// 添付ファイルファイル名
        /// </summary>
        public AddFileName FileName
        {
            get { return this._fileName; }
            set { this._fileName = value; }
        }
    }
}
