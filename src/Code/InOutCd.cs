namespace refsnd.Code
{
    /// <summary>
    /// 2101 外来・入院区分
    /// （1:入院　2:外来）
    /// </summary>
    public enum InOutCd
    {
        /// <summary>
        /// Starts at 1 so that the codes are 1 and 2.
        /// </summary>
        Inpatient = 1, Outpatient
    }
}
