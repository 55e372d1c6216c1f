/*
 * Builds the antivirus standard report from the single statistics container. It has separate
 * entries for clean, disinfected and filtered objects, two consolidated categories for
 * non-disinfected and unprocessed objects, a total with per-entry percentages, localized titles
 * and a count-only category for the Cytazo verdict. The report type decides where protected
 * objects go: in daily reports they join attachment filtering in the filtered entry, otherwise
 * they are a child of the non-disinfected category. Each aggregation calls Single, so the data
 * must hold exactly one container.
 */
namespace Statistics.Reports.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Enterprise.Common.Localizing;
    using Enterprise.Statistics.Reports;

    [Serializable]
    public class AntivirusStandardReport : StatisticsReportModelBase
    {
        /// <summary>
        /// Raw verdict codes merged into one processing error row, which is appended to the
        /// unprocessed category.
        /// </summary>
        private static readonly int[] ProcessingErrorVerdicts = { 11, 9, 8, 7, 6, 4 };

        public AntivirusStandardReport(
            ScanResultReportStatisticsData reportStatisticsData,
            StatisticsReportModelBaseParameters parameters,
            ReportMetadata reportMetadata,
            bool showAttachmentFiltering)
            : base(reportStatisticsData, parameters, reportMetadata)
        {
            // Only stored here; the grouping below depends on the report type, not on this flag.
            ShowAttachmentFiltering = showAttachmentFiltering;

            // Go by use, not by name: this list of codes feeds FilteredObjects, and
            // filteredObjects below becomes the children of NonDisinfectedObjects.
            var nonDisinfectedObjects = new List<int> { Convert.ToInt32(AntivirusStatisticsVerdict.AttachmentFilteringVerdict) };
            var filteredObjects = new List<AntivirusStatisticsVerdict> { AntivirusStatisticsVerdict.InfectedObjectVerdict, AntivirusStatisticsVerdict.SuspectedObjectVerdict };
            // In a daily report protected objects are counted in the filtered entry together with
            // attachment filtering. For any other type they become a third child after infected
            // and suspected. Either way they are counted once in the total.
            if (reportMetadata.ReportType == Configuration.SecurityForExchange.Statistics.ReportType.daily)
            {
                nonDisinfectedObjects.Add(Convert.ToInt32(AntivirusStatisticsVerdict.ProtectedObjectVerdict));
            }
            else
            {
                filteredObjects.Add(AntivirusStatisticsVerdict.ProtectedObjectVerdict);
            }

            this.CleanObjects = StatisticsReportModelUtils.AggregateReportItemsByVerdict(this.ReportStatisticsData.StatisticsItems.Single(), AntivirusStatisticsVerdict.CleanObjectVerdict, this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider);
            this.DisinfectedObjects = StatisticsReportModelUtils.AggregateReportItemsByVerdict(this.ReportStatisticsData.StatisticsItems.Single(), AntivirusStatisticsVerdict.DisinfectedObjectVerdict, this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider);
            this.NonDisinfectedObjects = this.SelectConsolidatedReportCategory(
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_NonAffectedObjects(),
                this.ReportStatisticsData,
                filteredObjects);
            // The filtered entry is named after the attachment filtering verdict even when
            // protected codes are merged into it.
            this.FilteredObjects = StatisticsReportModelUtils.AggregateReportItemsBySeveralVerdicts(this.ReportStatisticsData.StatisticsItems.Single(), nonDisinfectedObjects, AttributeBasedEnumValueLocalizer<AntivirusStatisticsVerdict>.GetLocalizedValue(AntivirusStatisticsVerdict.AttachmentFilteringVerdict, this.Parameters.ResourceProvider), this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider);
            this.UnprocessedObjects = this.SelectUnprocessedCategories(this.ReportStatisticsData);
            // The CYTAZO category is not part of the total or the percentages. Each of its rows holds
            // only a count.
            this.CytazoDetectedObjects = this.SelectCytazoConsolidatedReportCategory(
                this.Parameters.ResourceProvider.GetString_Statistics_DetectedByCytazo(),
                this.ReportStatisticsData,
                new[] { AntivirusStatisticsVerdict.CytazoVerdict });
            // Runs after all five entries exist, because the total and the percentages read each
            // of them.
            this.CalculateTotalAndPercentages(this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_Total());
            this.FillTitleStrings();
        }

        /// <summary>
        /// Creates an instance with every property unset; none of the building steps run.
        /// </summary>
        private AntivirusStandardReport()
        {            
        }

        public StandardReportEntry CleanObjects { get; set; }

        public StandardReportEntry DisinfectedObjects { get; set; }

        public AntivirusStandardReportConsolidatedCategory NonDisinfectedObjects { get; set; }

        public StandardReportEntry FilteredObjects { get; set; }

        public AntivirusStandardReportConsolidatedCategory UnprocessedObjects { get; set; }

        public StandardReportEntry Total { get; set; }

        public AntivirusStandardReportConsolidatedCategory CytazoDetectedObjects { get; set; }

        public string AntivirusVerdictTitle { get; set; }

        public string AntivirusAmountTitle { get; set; }

        public string AntivirusPercentageTitle { get; set; }

        public string AntivirusSizeTitle { get; set; }

        public bool ShowAttachmentFiltering { get; set; }

        private void FillTitleStrings()
        {
            this.AntivirusVerdictTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_Verdict();
            this.AntivirusAmountTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_Amount();
            this.AntivirusPercentageTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_Percentage();
            this.AntivirusSizeTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_Size();
        }

        private void CalculateTotalAndPercentages(string totalCategoryName)
        {
            this.Total = this.CalculateTotal(totalCategoryName);
            // Total must be set first, because the percentages are taken against Total.Count.
            this.CalculatePercentages();
        }

        private AntivirusStandardReportConsolidatedCategory SelectUnprocessedCategories(ScanResultReportStatisticsData source)
        {
            var result = this.SelectConsolidatedReportCategory(
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_NonProcessedObjects(),
                source,
                new[] { AntivirusStatisticsVerdict.LicenseViolationVerdict, AntivirusStatisticsVerdict.BasesFailureVerdict });
            // Added after the license violation and bases failure rows, so it is always the last
            // child and is included in GetTotalCount and GetTotalSize.
            result.ChildCategories.Add(
                StatisticsReportModelUtils.AggregateReportItemsBySeveralVerdicts(
                    source.StatisticsItems.Single(),
                    ProcessingErrorVerdicts,
                    this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_ProcessingError(),
                    this.Parameters.ResourceProvider,
                    this.Parameters.RegionalSettingsProvider));

            return result;
        }

        /// <summary>
        /// One child entry per verdict in the order given, each aggregated from the single
        /// container.
        /// </summary>
        private AntivirusStandardReportConsolidatedCategory SelectConsolidatedReportCategory(string categoryName, ScanResultReportStatisticsData data, IEnumerable<AntivirusStatisticsVerdict> verdicts)
        {
            return new AntivirusStandardReportConsolidatedCategory
            {
                Name = categoryName,
                ChildCategories =
                    verdicts.Select(
                        verdict =>
                        StatisticsReportModelUtils.AggregateReportItemsByVerdict(
                            data.StatisticsItems.Single(), verdict, this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider)).ToList()
            };
        }

        /// <summary>
        /// Same shape as SelectConsolidatedReportCategory, but each child is built by the
        /// count-only aggregation.
        /// </summary>
        private AntivirusStandardReportConsolidatedCategory SelectCytazoConsolidatedReportCategory(string categoryName, ScanResultReportStatisticsData data, IEnumerable<AntivirusStatisticsVerdict> verdicts)
        {
            return new AntivirusStandardReportConsolidatedCategory
            {
                Name = categoryName,
                ChildCategories =
                    verdicts.Select(
                        verdict =>
                        StatisticsReportModelUtils.AggregateReportItemsByVerdictWithCountOnly(
                            data.StatisticsItems.Single(), verdict, this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider)).ToList()
            };
        }

        /// <summary>
        /// The total is the sum of clean, disinfected, filtered, non-disinfected and unprocessed
        /// objects. CYTAZO is excluded. With zero objects the percentage is 0 instead of 100.
        /// </summary>
        private StandardReportEntry CalculateTotal(string totalCategoryName)
        {
            // For example, clean 6, disinfected 2, filtered 1, non-disinfected children summing to
            // 1 and unprocessed children summing to 0 give a count of 10.
            var result = new StandardReportEntry(this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider)
            {
                Name = totalCategoryName,
                Count = this.CleanObjects.Count
                        + this.DisinfectedObjects.Count + this.FilteredObjects.Count
                        + this.NonDisinfectedObjects.GetTotalCount() + this.UnprocessedObjects.GetTotalCount(),
                Size = this.CleanObjects.Size
                       + this.DisinfectedObjects.Size + this.FilteredObjects.Size
                       + this.NonDisinfectedObjects.GetTotalSize() + this.UnprocessedObjects.GetTotalSize(),
                Percentage = 100M
            };

            if (result.Count == 0)
            {
                result.Percentage = 0M;
            }

            return result;
        }

        private void CalculatePercentages()
        {
            var reportEntriesEnumerable = this.GetAllReportEntriesAsSingleEnumerable();
            // The setter adds to the entry's current Percentage instead of assigning it. The base
            // is Total.Count, which was summed over exactly the entries passed here. The
            // consolidated categories themselves get no percentage, only their children do.
            StatisticsReportHelpers.CalculatePercentages(
                reportEntriesEnumerable, this.Total.Count, entry => entry.Count, (entry, value) => entry.Percentage += value);
        }

        private IEnumerable<StandardReportEntry> GetAllReportEntriesAsSingleEnumerable()
        {
            // Lists the entries in display order: clean, disinfected, filtered, then the
            // non-disinfected children and the unprocessed children. The Cytazo category is left
            // out, which matches the total.
            return new[] { this.CleanObjects, this.DisinfectedObjects, this.FilteredObjects }.Concat(this.NonDisinfectedObjects.ChildCategories).Concat(this.UnprocessedObjects.ChildCategories);
        }
    }
}
