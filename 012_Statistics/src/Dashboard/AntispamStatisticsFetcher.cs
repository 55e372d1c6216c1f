using Statistics.Reports;
using Statistics.Reports.Model;

namespace Statistics.Dashboard
{
	/// <summary>
	/// Dashboard fetcher for antispam. It leaves out both CYTAZO verdicts.
	/// </summary>
	public class AntispamStatisticsFetcher : ComponentStatisticsFetcher
	{
		public AntispamStatisticsFetcher(ComponentStatisticsFetcherParameters parameters) : base(parameters,
			item => item.Verdict != (int)AntispamStatisticsVerdict.CytazoSpam && item.Verdict!=(int)AntispamStatisticsVerdict.CytazoPhishing)
		{
		}
	}
}
