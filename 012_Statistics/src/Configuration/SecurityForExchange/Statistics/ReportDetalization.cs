using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// How detailed a statistics report is.
	/// </summary>
	[EnumLocalizerType(typeof(ReportDetalizationLocalizer))]
	public enum ReportDetalization
	{
		Standard,
		Detailed
	}
}
