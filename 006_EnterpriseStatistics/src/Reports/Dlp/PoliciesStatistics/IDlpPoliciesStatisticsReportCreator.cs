using System.ServiceModel;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	/// <summary>
	/// Makes the DLP policies statistics report on request.
	/// </summary>
	[ServiceContract]
	public interface IDlpPoliciesStatisticsReportCreator : IDlpReportCreatorService<IDlpIncidentsBasedReportSettings>
	{
	}
}
