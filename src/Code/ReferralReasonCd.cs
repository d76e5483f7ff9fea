namespace refsnd.Code
{
	/// <summary>
	/// 2002 紹介理由区分（被紹介者の事由）
	/// (1:投薬・注射　2:検査・処置・手術　3:専門医の受診)
	/// </summary>
	public enum ReferralReasonCd
	{
		/// <summary>
		/// 1:投薬・注射　
		/// </summary>
		Medicine = 1,

		/// <summary>
		/// 2:検査・処置・手術
		/// </summary>
		Surgery = 2,

		/// <summary>
		/// 3:専門医の受診（診断書あり）
		/// </summary>
		Dignosis = 3
	}
}
