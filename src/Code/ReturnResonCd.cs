namespace refsnd.Code
{
    /// <summary>
    /// 理由区分
    /// （1:診療・施設等医学的理由　2:本人・家族等希望）
    /// </summary>
    public enum ReturnResonCd
    {
        /// <summary>
        /// 1:診療・施設等医学的理由　
        /// </summary>
        ClinicalReason = 1,

        /// <summary>
        /// 2:本人・家族等希望　
        /// </summary>
        NonClinicalReason = 2
    }
}
