/*
 * Maps antivirus verdicts to their report texts, all read from the antivirus strings of the
 * resource provider.
 */
using Enterprise.Common.Localizing;

namespace Statistics.Reports
{
	public sealed class AntivirusStatisticsVerdictLocalizer : EnumLocalizer<AntivirusStatisticsVerdict>
	{
		/// <summary>
		/// A new dictionary is built on each call, so the texts follow what resourceProvider
		/// returns at that time. Most keys match their text one to one. Failure takes the
		/// processing-error text, and TimedOut takes the timed-out-objects text.
		/// </summary>
		public override System.Collections.Generic.IDictionary<AntivirusStatisticsVerdict, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			return new System.Collections.Generic.Dictionary<AntivirusStatisticsVerdict, string>
			{
				{AntivirusStatisticsVerdict.CleanObjectVerdict, resourceProvider.GetString_Statistics_Antivirus_CleanObjects()},
				{AntivirusStatisticsVerdict.DisinfectedObjectVerdict, resourceProvider.GetString_Statistics_Antivirus_DisinfectedObjects()},
				{AntivirusStatisticsVerdict.InfectedObjectVerdict, resourceProvider.GetString_Statistics_Antivirus_InfectedObjects()},
				{AntivirusStatisticsVerdict.SuspectedObjectVerdict, resourceProvider.GetString_Statistics_Antivirus_SuspectedObjects()},
				{AntivirusStatisticsVerdict.Failure, resourceProvider.GetString_Statistics_Antivirus_ProcessingError()},
				{AntivirusStatisticsVerdict.TimedOut, resourceProvider.GetString_Statistics_Antivirus_TimedOutObjects()},
				{AntivirusStatisticsVerdict.ProtectedObjectVerdict, resourceProvider.GetString_Statistics_Antivirus_ProtectedObjects()},
				{AntivirusStatisticsVerdict.LicenseViolationVerdict, resourceProvider.GetString_Statistics_Antivirus_LicenseViolation()},
				{AntivirusStatisticsVerdict.BasesFailureVerdict, resourceProvider.GetString_Statistics_Antivirus_BasesFailure()},
				{AntivirusStatisticsVerdict.AttachmentFilteringVerdict, resourceProvider.GetString_Statistics_Antivirus_AttachmentFiltering()},
				{AntivirusStatisticsVerdict.CytazoVerdict, resourceProvider.GetString_Statistics_Antivirus_CytazoObjects()},
			};
		}
	}
}
