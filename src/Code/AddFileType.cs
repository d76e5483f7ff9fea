namespace refsnd.Code
{
    /// <summary>
    /// 添付資料種別
    /// （資料種別01：診療記録　02:検査結果　03:放射線画像　04:その他）
    /// </summary>
    public enum AddFileType
    {
        /// <summary>
        /// Values start at 1, so they map to codes 01 to 04.
        /// </summary>
        MedicalRecord = 1, ExamResult, RadioData, Etc
    }
}
