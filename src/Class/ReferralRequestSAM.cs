/*
 * String-only counterpart of ReferralRequest: the patient classification code and the two referral
 * reason codes, which ReferralRequest holds as refsnd.Code types, are plain text here, next to the
 * same free-text comment. The accessors neither convert nor validate, so null and empty strings
 * pass through unchanged, and each value defaults to null.
 */
namespace refsnd.Class
{
    public class ReferralRequestSAM
    {
        private string _patientStatusCd;
        private string _referralReasonCd;
        private string _referralReasonNonCd;
        private string _referralComment;


        /// <summary>
        /// 患者分類コード列
        /// </summary>
        public string PatientStatusCd
        {
            get { return _patientStatusCd; }
            set { _patientStatusCd = value; }
        }

        /// <summary>
        /// 紹介理由・状況コード列（患者状態回復後の担当科）
        /// </summary>
        public string ReferralReasonCd
        {
            get { return _referralReasonCd; }
            set { _referralReasonCd = value; }
        }

        /// <summary>
        /// 紹介理由・状況コード列（患者状態回復後の担当科外）
        /// </summary>
        public string ReferralReasonNonCd
        {
            get { return _referralReasonNonCd; }
            set { _referralReasonNonCd = value; }
        }

        /// <summary>
        /// 紹介・検査コメント
        /// </summary>
        public string ReferralComment
        {
            get { return _referralComment; }
            set { _referralComment = value; }
        }
    }
}
