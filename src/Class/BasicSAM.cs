/*
 * Holds the same basic referral section as Basic with every value as text: the referral number is
 * a ReferralNoSAM, and the destination code, the three request flags and the writing date are
 * strings, not a code type, bools and a DateTime. It also carries a patient address, which Basic
 * lacks, between the patient number and the telephone. No conversion or validation lives here, so
 * the text used for flags and dates, and whether empty or null is allowed, is decided by the code
 * that fills these objects.
 */
using System;

namespace refsnd.Class
{
    public class BasicSAM
    {
        private string _version;
        /// <summary>
        /// Points to ReferralNoSAM, whose serial is also a string, so the whole referral number
        /// stays text.
        /// </summary>
        private ReferralNoSAM _referralNo;
        private string _documentNo;
        /// <summary>
        /// String form of the value Basic holds as a ReferralCd.
        /// </summary>
        private string _referralCd;
        private string _hospitalCd;
        private string _referralHospitalCd;
        private string _name;
        private string _SSN;
        /// <summary>
        /// Has no counterpart in Basic.
        /// </summary>
        private string _address;
        private string _telephone;
        private string _chiefNm;
        private string _chiefNo;
        /// <summary>
        /// The three request flags are strings, not bools, so they default to null rather than
        /// false and accept any text.
        /// </summary>
        private string _medicalRecord;
        private string _testResult;
        private string _radioResult;
        private string _etcFile;
        /// <summary>
        /// Text form of the writing date; its format is not fixed here.
        /// </summary>
        private string _writeDate;

        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 照会番号
        /// </summary>
        public ReferralNoSAM ReferralNo
        {
            get { return _referralNo; }
            set { _referralNo = value; }
        }

        /// <summary>
        /// 照会元文書番号
        /// </summary>
        public string DocumentNo
        {
            get { return _documentNo; }
            set { _documentNo = value; }
        }

        /// <summary>
        /// 照会先コード 
        /// </summary>
        public string ReferralCd
        {
            get { return _referralCd; }
            set { _referralCd = value; }
        }

        /// <summary>
        /// 照会先医療機関コード
        /// </summary>
        public string HospitalCd
        {
            get { return _hospitalCd; }
            set { _hospitalCd = value; }
        }

        /// <summary>
        ///照会先医療機関名称
        /// </summary>
        public string ReferralHospitalCd
        {
            get { return _referralHospitalCd; }
            set { _referralHospitalCd = value; }
        }


        /// <summary>
        /// 患者氏名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 患者番号
        /// </summary>
        public string SSN
        {
            get { return _SSN; }
            set { _SSN = value; }
        }

        /// <summary>
        ///患者住所
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        ///患者電話番号
        /// </summary>
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        /// <summary>
        /// 照会元医師名称
        /// </summary>
        public string ChiefNm
        {
            get { return _chiefNm; }
            set { _chiefNm = value; }
        }

        /// <summary>
        /// 照会元医師資格番号
        /// </summary>
        public string ChiefNo
        {
            get { return _chiefNo; }
            set { _chiefNo = value; }
        }

        /// <summary>
        /// 診療情報要フラグ
        /// </summary>
        public string MedicalRecord
        {
            get { return _medicalRecord; }
            set { _medicalRecord = value; }
        }

        /// <summary>
        /// 検査結果要フラグ
        /// </summary>
        public string TestResult
        {
            get { return _testResult; }
            set { _testResult = value; }
        }

        /// <summary>
        /// 画像要フラグ
        /// </summary>
        public string RadioResult
        {
            get { return _radioResult; }
            set { _radioResult = value; }
        }

        /// <summary>
        /// その他の要求
        /// </summary>
        public string EtcFile
        {
            get { return _etcFile; }
            set { _etcFile = value; }
        }

        /// <summary>
        /// 文書記載日
        /// </summary>
        public string WriteDate
        {
            get { return _writeDate; }
            set { _writeDate = value; }
        }
    }
}
