/*
 * WCF service contract for creating a DLP report through a service call; the settings and time
 * zone travel in serializable wrappers, and failures are declared as HumanReadableException
 * faults. Unlike IDlpReportCreator, the settings type parameter is invariant.
 */
using System.ServiceModel;
using Enterprise.Common;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    [ServiceContract]
    public interface IDlpReportCreatorService<TDlpReportSettings> where TDlpReportSettings : ICommonDlpReportSettings
    {
        [OperationContract, FaultContract(typeof(HumanReadableException))]
        Report CreateReport
        (
            [NotNull] string reportName,
            [NotNull] SerializableSubsetStorage<TDlpReportSettings> reportSettings,
            [ValidEnumValue] ReportPeriod reportPeriod,
            [NotNull] SerializableTimeZoneInfo reportCreationTimeZone
        );
    }
}
