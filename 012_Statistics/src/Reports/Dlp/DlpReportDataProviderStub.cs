namespace Statistics.Reports.Dlp
{
    using Statistics.Properties;
    using Enterprise.Statistics.Reports;
    using Enterprise.Statistics.Reports.Dlp;

    public sealed class DlpReportDataProviderStub : IReportDataProvider
    {
        #region Methods

        public string GetReportBody(string reportId)
        {
            return string.Empty;
        }

        #endregion
    }
}
