/*
 * Stub report data provider that never returns report content.
 */
namespace Statistics.Reports.Dlp
{
    using Enterprise.Statistics.Reports;
    using Enterprise.Statistics.Reports.Dlp;

    public sealed class DlpReportDataProviderStub : IReportDataProvider
    {
        #region Methods

        public string GetReportBody(string reportId)
        {
            // Any id, known or not, yields an empty body.
            return string.Empty;
        }

        #endregion
    }
}
