using Common.Statistics;
using Statistics.Reports;
using Statistics.Reports.Model;

namespace Statistics.Dashboard
{
	/// <summary>
	/// Dashboard fetcher for antivirus. It keeps items from the given source only, excluding CYTAZO
	/// verdicts and verdicts the validator does not recognize.
	/// </summary>
	public sealed class AntivirusStatisticsFetcher : ComponentStatisticsFetcher
	{
		public AntivirusStatisticsFetcher(ComponentStatisticsFetcherParameters parameters, AntivirusStatisticsElementSource source)
			: base(parameters,
			item => item.Source == (int)source && item.Verdict != (int)AntivirusStatisticsVerdict.CytazoVerdict &&
			BusinessRules.Scanning.BusinessRulesAntivirusVerdictValueValidator.IsKnownAntivirusVerdict(item.Verdict))
		{
		}
	}
}
