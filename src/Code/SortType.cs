namespace refsnd.Code
{
    /// <summary>
    /// 桁目の種類
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// 文字
        /// </summary>
        an,

        /// <summary>
        /// 数値
        /// </summary>
        n
    }
}
