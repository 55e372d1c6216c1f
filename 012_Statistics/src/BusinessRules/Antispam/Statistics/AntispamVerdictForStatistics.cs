namespace BusinessRules.Antispam.Statistics
{
	/// <summary>
	/// The anti-spam verdict codes that statistics items hold (as Statistics.Reports.AntispamStatisticsVerdict stores them).
	/// The stored codes have none for the unchecked verdicts: these take codes no item holds, so they count nothing.
	/// </summary>
	public enum AntispamVerdictForStatistics
	{
		Ham = 0,
		Spam = 1,
		ProbableSpam = 2,
		Formal = 3,
		Blacklisted = 4,
		Trusted = 5,
		MassMail = 6,
		Phishing = 100,
		HamMaybe = 7,
		Unchecked = 8,
		NotAnalyzed = 9,
		AnalyzedTimeLimitExceeded = 10
	}
}
