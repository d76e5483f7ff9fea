/*
 * Holds a referral number as three parts: hospital code, date string YYMMDD and an int serial.
 * With an int serial any leading zeros are lost and 0 is the unset value, while ReferralNoSAM
 * keeps the serial as a string.
 */
namespace refsnd.Class
{
    public class ReferralNo
    {
        private string _hospitalCd;
        private string _YYMMDD;
        private int _serialNo;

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
        public int SerialNo
        {
            get { return this._serialNo; }
            set { this._serialNo = value; }
        }
    }
}
