using System.ServiceModel;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
	/// <summary>
	/// Makes the DLP KPI report on request.
	/// </summary>
	[ServiceContract]
	public interface IDlpKpiReportCreator : IDlpReportCreatorService<ICommonDlpReportSettings>
	{
	}
}
