using System.ServiceModel;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
	/// <summary>
	/// Makes the DLP detailed incidents report on request.
	/// </summary>
	[ServiceContract]
	public interface IDlpIncidentsDetailedReportCreator : IDlpReportCreatorService<IDlpIncidentsBasedReportSettings>
	{
	}
}
