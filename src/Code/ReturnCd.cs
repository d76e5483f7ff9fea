namespace refsnd.Code
{
    /// <summary>
    /// 4101 返信区分
    /// （1:入院:再依頼 2:入院 3:外来）
    /// </summary>
    public enum ReturnCd
    {
        /// <summary>
        /// 入院:再依頼
        /// </summary>
        InpatientReReferral = 1, InpatientRetrun, Outpatient
    }
}
