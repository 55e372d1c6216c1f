/*
 * Lists the antivirus verdict codes that statistics items carry as integers. The numeric values
 * matter here, not the order in which they are declared.
 */
using Enterprise.Common.Localizing;

namespace Statistics.Reports
{
	[EnumLocalizerType(typeof(AntivirusStatisticsVerdictLocalizer))]
	public enum AntivirusStatisticsVerdict
	{
		CleanObjectVerdict = 0,
		DisinfectedObjectVerdict = 2,
		InfectedObjectVerdict = 1,
		SuspectedObjectVerdict = 3,
		Failure = 8,
		TimedOut = 11,
		ProtectedObjectVerdict = 10,
		LicenseViolationVerdict = 12,
		BasesFailureVerdict = 13,
		AttachmentFilteringVerdict = 100,
		CytazoVerdict = 200
	}
}
