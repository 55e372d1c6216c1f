using Enterprise.Common.Localizing;

namespace Statistics.Reports
{
	/// <summary>
	/// Verdict codes are stored as ints in the data items. The CYTAZO codes are filtered out on the
	/// dashboard.
	/// </summary>
	[EnumLocalizerType(typeof(AntispamStatisticsVerdictLocalizer))]
	public enum AntispamStatisticsVerdict
	{
		Clean = 0,
		Spam = 1,
		ProbableSpam = 2,
		Formal = 3,
		Blacklisted = 4,
		Trusted = 5,
		MassMail = 6,
		Phishing = 100,
		CytazoSpam = 200,
		CytazoPhishing = 300,
	}
}
