using System.ServiceModel;

namespace Enterprise.Statistics.Reports.Dlp
{
    /// <summary>
    /// Deletes ready DLP reports.
    /// </summary>
    [ServiceContract]
    public interface IDlpReadyReportDeleter : IReportDeleter
    {
    }
}
