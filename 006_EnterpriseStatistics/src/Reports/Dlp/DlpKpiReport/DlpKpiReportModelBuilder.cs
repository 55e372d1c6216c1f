/*
 * Builds the DLP KPI report model from two statistics providers and the current DLP settings.
 * Build stamps the creation time in the requested time zone, then collects per-category detect
 * totals and overall processing counts for the period. Category rows are grouped by parsed ID and
 * named from the current settings where possible. They are padded with zero-count rows for
 * categories that have enabled policies, then sorted by name. Processing counts are read per event
 * and combined by subtraction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Statistics.Dlp;
using PostSharp.Patterns.Diagnostics;
using LogAttribute = Enterprise.Common.Lifecycle.LogAttribute;
namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public sealed class DlpKpiReportModelBuilder : IDlpKpiReportModelBuilder
    {
        private readonly IDlpCategoriesDetectStatisticsProvider _categoriesDetectStatisticsProvider;
        private readonly DlpProcessingStatisticsProvider _dlpProcessingStatisticsProvider;
        /// <summary>
        /// Both delegates are invoked at each use, so every lookup sees the current policies and
        /// settings rather than a snapshot taken at construction.
        /// </summary>
        private readonly Func<IDlpPolicy[]> _getAllPolicies;
        private readonly Func<IDlpSettingsContainer> _getDlpSettingsContainer;
        private readonly ICurrentTimeProviderFactory _currentTimeProviderFactory;

        [Log(AttributeExclude = true)]
        public DlpKpiReportModelBuilder(IDlpCategoriesDetectStatisticsProvider categoriesDetectStatisticsProvider,
            DlpProcessingStatisticsProvider dlpProcessingStatisticsProvider, Func<IDlpSettingsContainer> getDlpSettingsContainer,
            Func<IDlpPolicy[]> getAllPolicies, ICurrentTimeProviderFactory currentTimeProviderFactory)
        {
            _categoriesDetectStatisticsProvider = categoriesDetectStatisticsProvider;
            _dlpProcessingStatisticsProvider = dlpProcessingStatisticsProvider;
            _getAllPolicies = getAllPolicies;
            _currentTimeProviderFactory = currentTimeProviderFactory;
            _getDlpSettingsContainer = getDlpSettingsContainer;
        }

        [Log(AttributeExclude = true)]
        public DlpKpiReportModel Build(ReportPeriod reportPeriod, TimeZoneInfo reportCreationTimeZone)
        {
            // The category sequence stays lazy until ToArray here, so all settings and policy
            // lookups for categories happen during this call.
            return new DlpKpiReportModel(
                _currentTimeProviderFactory.CreateCurrentTimeProvider(reportCreationTimeZone).GetCurrentLocalDateTimeOffset(), reportPeriod,
                GetCategoryStatistics(reportPeriod).ToArray(), CalculateDlpProcessingStatistics(reportPeriod));
        }

        private DlpProcessingStatisticsForDlpKpiReport CalculateDlpProcessingStatistics(ReportPeriod reportPeriod)
        {
            // Processing statistics are queried with UTC bounds, while the category provider
            // receives the ReportPeriod itself.
            var dlpProcessingStatisticsDataItems =
                _dlpProcessingStatisticsProvider.GetStatistics(reportPeriod.FromDate.UtcDateTime, reportPeriod.ToDate.UtcDateTime).ToArray();
            int detectsCount = GetCountByEvent(dlpProcessingStatisticsDataItems, DlpProcessingEventForStatistics.Detected);
            int errorsCount = GetCountByEvent(dlpProcessingStatisticsDataItems, DlpProcessingEventForStatistics.ScanEndedWithError);
            int timeoutsCount = GetCountByEvent(dlpProcessingStatisticsDataItems, DlpProcessingEventForStatistics.ScanEndedWithTimeout);
            int scanStartedCount = GetCountByEvent(dlpProcessingStatisticsDataItems, DlpProcessingEventForStatistics.ScanStarted);
            int processingStartedCount = GetCountByEvent(dlpProcessingStatisticsDataItems, DlpProcessingEventForStatistics.ProcessingStarted);
            // Example: 100 objects started processing and 80 started a scan, giving 20 with no
            // applicable policy. With 10 detects, 3 errors and 2 timeouts, clean is 80 - 15 = 65.
            int noPolicyApplicableObjects = processingStartedCount - scanStartedCount;
            int cleanObjects = scanStartedCount - detectsCount - errorsCount - timeoutsCount;
            return new DlpProcessingStatisticsForDlpKpiReport(cleanObjects, errorsCount, timeoutsCount, detectsCount, noPolicyApplicableObjects,
                scanStartedCount, processingStartedCount);
        }

        private static int GetCountByEvent(IEnumerable<DlpProcessingStatisticsDataItem> dlpProcessingStatisticsDataItems,
            DlpProcessingEventForStatistics eventForStatistics)
        {
            // At most one item per event is expected: SingleOrDefault throws if two items share an
            // event, and an absent event counts as 0.
            var statisticsByEvent = dlpProcessingStatisticsDataItems.SingleOrDefault(item => item.ProcessingEvent == (int) eventForStatistics);
            return statisticsByEvent == null ? 0 : statisticsByEvent.Count;
        }

        private IEnumerable<CategoryStatisticsModel> GetCategoryStatistics(ReportPeriod reportPeriod)
        {
            // ToArray runs the provider query once, because the groups are enumerated twice below.
            // new Guid throws FormatException on an ID string it can't parse.
            var groupedByCategory =
                _categoriesDetectStatisticsProvider.GetStatistics(reportPeriod).GroupBy(category => new Guid(category.CategoryId)).ToArray();

            // A category still present in the settings takes its current name; otherwise the name
            // on its last statistics row is used.
            var categoryStatistics = groupedByCategory.Select(statisticsByCategory => new CategoryStatisticsModel(
                TryGetCategoryNameById(statisticsByCategory.Key, GetLastKnownCategoryName(statisticsByCategory)),
                _getDlpSettingsContainer().GetCategoryDescription(statisticsByCategory.Key), CalculateObjectsCount(statisticsByCategory)));

            IEnumerable<Guid> categoryIdsInStatistics = groupedByCategory.Select(statisticsByCategory => statisticsByCategory.Key);

            // Zero-count rows for categories with enabled policies but no detects are appended,
            // and both kinds are then sorted together by name.
            return categoryStatistics.Concat(GetCategoriesWithEnabledPoliciesMissingInStatistics(categoryIdsInStatistics)).OrderBy(category => category.CategoryName);
        }

        private IEnumerable<CategoryStatisticsModel> GetCategoriesWithEnabledPoliciesMissingInStatistics(
            IEnumerable<Guid> categoryIdsInStatistics)
        {
            return GetCategoriesWithEnabledPolicies().Where(category => !categoryIdsInStatistics.Contains(category.Id)).Select(
                category => new CategoryStatisticsModel(category.Name, _getDlpSettingsContainer().GetCategoryDescription(category.Id), 0));
        }

        private IEnumerable<IDlpCategory> GetCategoriesWithEnabledPolicies()
        {
            // A category qualifies if at least one enabled policy has its ID; the policies
            // delegate is called again for each category.
            return _getDlpSettingsContainer().GetAllCategories().Where(category => _getAllPolicies().Any(policy => policy.Enabled && policy.CategoryId == category.Id));
        }

        private static int CalculateObjectsCount(IEnumerable<DlpCategoriesDetectStatisticsDataItem> detectsStatistictsGroupedByCategory)
        {
            // Sums Count over every row in the group, so rows of 4 and 7 give 11.
            return detectsStatistictsGroupedByCategory.Sum(stat => stat.Count);
        }

        private static string GetLastKnownCategoryName(IEnumerable<DlpCategoriesDetectStatisticsDataItem> statisticsByCategory)
        {
            // GroupBy never yields an empty group, so Last always finds a row; which row is last
            // follows the provider's order.
            return statisticsByCategory.Last().CategoryName;
        }

        private string TryGetCategoryNameById(Guid categoryId, string defaultCategoryName)
        {
            // SingleOrDefault throws if two configured categories share an ID. No match returns
            // null, and the fallback name is used.
            IDlpCategory currentCategory = _getDlpSettingsContainer().GetAllCategories().SingleOrDefault(category => category.Id == categoryId);
            return currentCategory == null ? defaultCategoryName : currentCategory.Name;
        }
    }
}
