/*
 * Holds the basic section of a referral: format version, referral number, source document number,
 * destination code and hospital, patient name, number and telephone, referring doctor name and
 * licence number, three request flags, a free-text other request and the writing date. Typed
 * fields are used where they fit: ReferralCd comes from refsnd.Code, the request flags are bool
 * and the writing date is a DateTime, while BasicSAM keeps the same data as strings. Every
 * property is a bare accessor, so defaults are null for strings and references, false for flags
 * and DateTime.MinValue for the date.
 */
using System;
using refsnd.Code;

namespace refsnd.Class
{
    public class Basic
    {
        private string _version;
        /// <summary>
        /// Structured referral number made of hospital code, date string and int serial, not a
        /// single string.
        /// </summary>
        private ReferralNo _referralNo;
        private string _documentNo;
        /// <summary>
        /// Typed with ReferralCd from refsnd.Code, whereas BasicSAM holds this code as a string.
        /// </summary>
        private ReferralCd _referralCd;
        private string _hospitalCd;
        private string _referralHospitalCd;
        private string _name;
        private string _SSN;
        /// <summary>
        /// Unlike BasicSAM, this class has no patient address field, so an address has nowhere to
        /// go here.
        /// </summary>
        private string _telephone;
        private string _chiefNm;
        private string _chiefNo;
        /// <summary>
        /// The three request flags default to false, so a new Basic asks for no medical record,
        /// test results or images until they are set.
        /// </summary>
        private bool _medicalRecord;
        private bool _testResult;
        private bool _radioResult;
        private string _etcFile;
        /// <summary>
        /// A writing date never set stays DateTime.MinValue; nothing here rejects it.
        /// </summary>
        private DateTime _writeDate;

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
        public ReferralNo ReferralNo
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
        public ReferralCd ReferralCd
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
        public bool MedicalRecord
        {
            get { return _medicalRecord; }
            set { _medicalRecord = value; }
        }

        /// <summary>
        /// 検査結果要フラグ
        /// </summary>
        public bool TestResult
        {
            get { return _testResult; }
            set { _testResult = value; }
        }

        /// <summary>
        /// 画像要フラグ
        /// </summary>
        public bool RadioResult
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
        public DateTime WriteDate
        {
            get { return _writeDate; }
            set { _writeDate = value; }
        }
    }
}
