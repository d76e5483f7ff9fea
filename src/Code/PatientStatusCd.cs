namespace refsnd.Code
{
    /// <summary>
    /// 2001 患者状態
    /// 患者区分（1:診療可能　2：診療できない）
    /// </summary>
    public enum PatientStatusCd
    {
        /// <summary>
        /// Starts at 1 so that the codes are 01 and 02.
        /// </summary>
        CarePossible = 1, CareImpossible
    }
}
