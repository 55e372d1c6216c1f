namespace Statistics.Reports.Dlp
{

    using Enterprise.Common.Logging;
    using Enterprise.Statistics.Reports;

    using ReportIds = System.Collections.Generic.IEnumerable<string>;
    using Enterprise.Statistics.Reports.Dlp;

    /// <summary>
    /// This is a stub for DlpReadyReportDeleter.
    /// </summary>
    public sealed class DlpReadyReportDeleterStub : IDlpReadyReportDeleter
    {
        /// <summary>
        /// Returns immediately; the ids are never enumerated, so nothing is deleted and even null
        /// input raises nothing.
        /// </summary>
        public void Delete(ReportIds reportIds)
        {
        }
    }
}
