namespace refsnd.Code
{
	/// <summary>
	/// 紹介区分
	/// </summary>
	public enum ReferralCd
	{
		/// <summary>
		/// 紹介依頼（この場合担当医は必須）
		/// </summary>
		Request = 1,

		/// <summary>
		/// 紹介受け入れ（この場合担当医は空白）
		/// </summary>
		Receive
	}
}
