/*
 * Antispam detailed report model that adds, on top of the base statistics model, the localized
 * captions a report template needs for each antispam verdict column and for time, size and period
 * labels. The public constructor passes the data to the base class and then resolves every caption
 * through the resource provider in the base parameters, so the captions follow that provider's
 * language. The private parameterless constructor leaves all captions null, and the public setters
 * let a deserializer or caller assign them directly.
 */
using Common.Statistics;
using Enterprise.Common.Localizing;
using Enterprise.Statistics.Reports.Model;

namespace Statistics.Reports.Model
{
    [System.Serializable]
    public class AntispamDetailedReportModel : StatisticsReportModelBase
    {
        public AntispamDetailedReportModel(ScanResultReportStatisticsData reportStatisticsData, StatisticsReportModelBaseParameters parameters, ReportMetadata reportMetadata)
            :base(reportStatisticsData, parameters, reportMetadata)
        {
            // Runs after the base constructor has set Parameters, which FillTitleStrings reads, so
            // it has to stay after base initialization.
            FillTitleStrings();
        }

        private AntispamDetailedReportModel()
        {
        }

        public string TimePeriodTitle { get; set; }
        public string CleanTitle { get; set; }
        public string TrustedTitle { get; set; }
        public string SpamTitle { get; set; }
        public string ProbableSpamTitle { get; set; }
        public string FormalTitle { get; set; }
        public string BlacklistedTitle { get; set; }
        public string UncheckedTitle { get; set; }
        public string PhishingTitle { get; set; }
        public string MassMailTitle { get; set; }
        public string MessageTruncatedTitle { get; set; }
        public string SizeTitle { get; set; }
        public string MbTitle { get; set; }
        public string ForTheWholePeriodTitle { get; set; }

        /// <summary>
        /// Each caption is read once here, so later changes to the resource provider do not refresh
        /// them.
        /// </summary>
        private void FillTitleStrings()
        {
            TimePeriodTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_TimePeriod(Parameters.ResourceProvider);
            CleanTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_Clean(Parameters.ResourceProvider);
            TrustedTitle = ResourcesStringsResourceProviderHelper.GetString_Antispam_Trusted(Parameters.ResourceProvider);
            SpamTitle = ResourcesStringsResourceProviderHelper.GetString_Antispam_Spam(Parameters.ResourceProvider);
            ProbableSpamTitle = ResourcesStringsResourceProviderHelper.GetString_Antispam_ProbableSpam(Parameters.ResourceProvider);
            FormalTitle = ResourcesStringsResourceProviderHelper.GetString_Antispam_Formal(Parameters.ResourceProvider);
            BlacklistedTitle = ResourcesStringsResourceProviderHelper.GetString_Antispam_Blacklisted(Parameters.ResourceProvider);
            // The unchecked caption uses a Statistics-prefixed helper while trusted, spam, formal
            // and blacklisted use Antispam-prefixed ones, so a new caption must be matched to the
            // right helper.
            UncheckedTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_Antispam_Unchecked(Parameters.ResourceProvider);
            PhishingTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_Phishing(Parameters.ResourceProvider);
            MassMailTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_MassMail(Parameters.ResourceProvider);
            MessageTruncatedTitle = ResourcesStringsResourceProviderHelper.GetString_Common_MessageTruncated(Parameters.ResourceProvider);
            SizeTitle = ResourcesStringsResourceProviderHelper.GetString_Common_Size(Parameters.ResourceProvider);
            MbTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_Mb(Parameters.ResourceProvider);
            ForTheWholePeriodTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_ForTheWholePeriod(Parameters.ResourceProvider);
        }
    }
}
