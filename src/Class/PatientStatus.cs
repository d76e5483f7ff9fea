/*
 * Holds the patient status section: a diagnosis code string, department code, decided department,
 * status text, a comment, and whether a reply is requested. Only ReturnRequest is typed, as a bool
 * defaulting to false; the other five are strings that default to null. PatientStatusSAM holds the
 * same six values, all as strings, with the reply flag declared last.
 */
using refsnd.Code;

namespace refsnd.Class
{
    public class PatientStatus
    {
        private string _diagnosisCd;
        private string _officeCd;
        private string _officeDtCd;
        private string _patientStatusRecommend;
        private string _comment;
        /// <summary>
        /// A new instance asks for no reply until this is set to true.
        /// </summary>
        private bool _returnRequest;

        /// <summary>
        /// 傷病名コード列
        /// </summary>
        public string DiagnosisCd
        {
            get { return _diagnosisCd; }
            set { _diagnosisCd = value; }
        }

        /// <summary>
        /// 科名名称コード
        /// </summary>
        public string OfficeCd
        {
            get { return _officeCd; }
            set { _officeCd = value; }
        }

        /// <summary>
        /// 決定診療科
        /// </summary>
        public string OfficeDtCd
        {
            get { return _officeDtCd; }
            set { _officeDtCd = value; }
        }

        /// <summary>
        /// 患者状態・病名
        /// </summary>
        public string PatientStatusRecommend
        {
            get { return _patientStatusRecommend; }
            set { _patientStatusRecommend = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// 返書要求有
        /// </summary>
        public bool ReturnRequest
        {
            get { return _returnRequest; }
            set { _returnRequest = value; }
        }
    }
}
