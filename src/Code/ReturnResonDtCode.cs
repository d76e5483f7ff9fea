namespace refsnd.Code
{
    /// <summary>
    /// 返信理由区分
    /// </summary>
    public enum ReturnResonDtCode
    {
        /// <summary>
        /// 施設措置のため
        /// </summary>
        OperationCare = 1, NonOperationCare, CareImpossible, PatientResion, Etc
    }
}
