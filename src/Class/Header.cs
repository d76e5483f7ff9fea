/*
 * Holds the header values: recipient ID, department ID and document title, each a plain string.
 * The accessors store whatever is given without checks, so a value never set stays null, and the
 * class holds no logic of its own.
 */
namespace refsnd.Class
{
    /// <summary>
    /// へッダー部の情報クラス
    /// </summary>
    public class Header
    {
        private string _recipientID;
        private string _departmentID;
        private string _documentTitle;

        /// <summary>
        /// 受信者ID部
        /// </summary>
        public string RecipientID
        {
            get { return _recipientID; }
            set { _recipientID = value; }
        }

        /// <summary>
        /// 診療科ID部
        /// </summary>
        public string DepartmentID
        {
            get { return _departmentID; }
            set { _departmentID = value; }
        }

        /// <summary>
        /// 文書題名
        /// </summary>
        public string DocumentTitle
        {
            get { return _documentTitle; }
            set { _documentTitle = value; }
        }
    }
}
