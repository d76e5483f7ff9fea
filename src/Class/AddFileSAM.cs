/*
 * String-typed counterpart of AddFile: the serial number and attachment type code are strings, and
 * the referral number and file name point to the string-only ReferralNoSAM and AddFileNameSAM. As
 * in AddFile, the attachment type appears both here and inside FileName with nothing keeping the
 * two equal.
 */
namespace refsnd.Class
{
    public class AddFileSAM
    {
        private ReferralNoSAM _referralNo;
        private string _serial;
        private string _addFileType;
        private AddFileNameSAM _fileName;

        /// <summary>
        /// 照会番号
        /// </summary>
        public ReferralNoSAM ReferralNo
        {
            get { return this._referralNo; }
            set { this._referralNo = value; }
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
        /// 添付ファイル識別コード
        /// </summary>
        public string AddFileType
        {
            get { return this._addFileType; }
            set { this._addFileType = value; }
        }

        /// <summary>
        /// 添付ファイルファイル名
        /// </summary>
        public AddFileNameSAM FileName
        {
            get { return this._fileName; }
            set { this._fileName = value; }
        }
    }
}
