/*
 * String-only counterpart of ReferralNo: hospital code, date and serial number are all text.
 * Keeping the serial as a string preserves any leading zeros and lets it be null, while ReferralNo
 * holds it as an int that defaults to 0.
 */
namespace refsnd.Class
{
    public class ReferralNoSAM
    {
        private string _hospitalCd;
        private string _YYMMDD;
        private string _serialNo;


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
        public string YYMMDD
        {
            get { return this._YYMMDD; }
            set { this._YYMMDD = value; }
        }

        /// <summary>
        /// シリアル番号
        /// </summary>
        public string SerialNo
        {
            get { return this._serialNo; }
            set { this._serialNo = value; }
        }
    }
}
