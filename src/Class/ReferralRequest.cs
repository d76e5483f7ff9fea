/*
 * Holds the referral request section: a patient classification code, referral reason codes for the
 * department in charge after recovery and for other departments, and a free-text comment. The
 * three codes use types from refsnd.Code, while ReferralRequestSAM stores all four values as
 * strings. No member here converts or checks them.
 */
using refsnd.Code;

namespace refsnd.Class
{
    public class ReferralRequest
    {
        private PatientStatusCd _patientStatusCd;
        private ReferralReasonCd _referralReasonCd;
        private ReferralReasonNonCd _referralReasonNonCd;
        /// <summary>
        /// The only plain string in this class; null until set.
        /// </summary>
        private string _referralComment;

        /// <summary>
        /// 患者分類コード列
        /// </summary>
        public PatientStatusCd PatientStatusCd
        {
            get { return _patientStatusCd; }
            set { _patientStatusCd = value; }
        }

        /// <summary>
        /// 紹介理由・状況コード列（患者状態回復後の担当科）
        /// </summary>
        public ReferralReasonCd ReferralReasonCd
        {
            get { return _referralReasonCd; }
            set { _referralReasonCd = value; }
        }

        /// <summary>
        /// 紹介理由・状況コード列（患者状態回復後の担当科外）
        /// </summary>
        public ReferralReasonNonCd ReferralReasonNonCd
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
