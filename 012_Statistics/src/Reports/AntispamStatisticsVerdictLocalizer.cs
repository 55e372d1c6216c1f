/*
 * Maps each antispam verdict to its display text from the resource provider, so verdicts show as
 * readable labels in reports.
 */
using Enterprise.Common.Localizing;

namespace Statistics.Reports
{
	public sealed class AntispamStatisticsVerdictLocalizer : EnumLocalizer<AntispamStatisticsVerdict>
	{
		/// <summary>
		/// A new dictionary is built on each call, so the texts follow whatever the given provider
		/// returns at that moment. Clean, MassMail and Phishing take their texts from the
		/// Statistics string set, and the other verdicts from the Antispam set.
		/// </summary>
		public override System.Collections.Generic.IDictionary<AntispamStatisticsVerdict, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// The Cytazo verdicts reuse the phishing and spam texts, so in a report they read the
			// same as the plain verdicts.
			return new System.Collections.Generic.Dictionary<AntispamStatisticsVerdict, string>
			{
				{AntispamStatisticsVerdict.Clean, resourceProvider.GetString_Statistics_Clean()},
				{AntispamStatisticsVerdict.Spam, resourceProvider.GetString_Antispam_Spam()},
				{AntispamStatisticsVerdict.ProbableSpam, resourceProvider.GetString_Antispam_ProbableSpam()},
				{AntispamStatisticsVerdict.Formal, resourceProvider.GetString_Antispam_Formal()},
				{AntispamStatisticsVerdict.Blacklisted, resourceProvider.GetString_Antispam_Blacklisted()},
				{AntispamStatisticsVerdict.Trusted, resourceProvider.GetString_Antispam_Trusted()},
				{AntispamStatisticsVerdict.MassMail, resourceProvider.GetString_Statistics_MassMail()},
				{AntispamStatisticsVerdict.Phishing, resourceProvider.GetString_Statistics_Phishing()},
				{AntispamStatisticsVerdict.CytazoPhishing, resourceProvider.GetString_Statistics_Phishing()},
				{AntispamStatisticsVerdict.CytazoSpam, resourceProvider.GetString_Antispam_Spam()},
			};
		}
	}
}
