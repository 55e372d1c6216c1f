using System.ServiceModel;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    /// <summary>
    /// Makes the DLP users statistics report on request.
    /// </summary>
    [ServiceContract]
    public interface IDlpUsersStatisticsReportCreator : IDlpReportCreatorService<IDlpIncidentsBasedReportSettings>
    {
    }
}
