/*
 * String-only counterpart of PatientStatus: the same six values, with the reply-request flag held
 * as text in RetunRequest instead of as a bool. Members are declared in the same order as in
 * PatientStatus, and the accessors do no conversion, so whatever text the caller stores, including
 * null or empty, is kept as it is.
 */
namespace refsnd.Class
{
    public class PatientStatusSAM
    {
        private string _diagnosisCd;
        private string _officeCd;
        private string _officeDtCd;
        private string _patientStatusRecommend;
        private string _comment;
        /// <summary>
        /// Being a string, an unset reply request is null here, whereas PatientStatus defaults it
        /// to false.
        /// </summary>
        private string _retunRequest;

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
        /// 返書要求有 // XSDからPropertyの順序が変わると電文が作成できないため、後ろに持って来ないといけない。
        /// </summary>
        public string RetunRequest
        {
            get { return _retunRequest; }
            set { _retunRequest = value; }
        }
    }
}
