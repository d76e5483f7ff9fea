namespace refsnd.Code
{
    /// <summary>
    /// 2003 紹介理由区分（被紹介先の事由）
    /// （1:診療できない・目的が果たせない　2:本人希望　3:その他）
    /// </summary>
    public enum ReferralReasonNonCd
    {
        /// <summary>
        /// 1:診療できない・目的が果たせない。
        /// </summary>
        CareImpossible = 1,

        /// <summary>
        /// 2:本人希望
        /// </summary>
        PatientResion,

        /// <summary>
        /// 3:その他
        /// </summary>
        Etc

    }
}
