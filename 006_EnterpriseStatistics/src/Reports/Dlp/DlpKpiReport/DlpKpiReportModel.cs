/*
 * Holds the data of one DLP KPI report. Its creation date and period are kept by the base class,
 * along with per-category statistics and processing counts and percentages copied from the
 * processing statistics object. The constructor also sums the category object counts and has
 * StatisticsReportHelpers fill each category's Percent from that total, which changes the category
 * models passed in. Every property has a private setter and is set only in the constructor.
 */
using System;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Aspects;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    [Serializable]
    [AutoToString]
    public class DlpKpiReportModel : DlpReportModelBase
    {
        public DlpKpiReportModel(
            DateTimeOffset localCreationDate,
            ReportPeriod period,
            CategoryStatisticsModel[] categoriesStatistics,
            [HasArgumentConditions(ArgumentConditions.NotNull)] DlpProcessingStatisticsForDlpKpiReport processingStatistics)
            : base(localCreationDate, period)
        {
            CategoriesStatistics = categoriesStatistics;
            CleanObjectsCount = processingStatistics.CleanObjects;
            CleanObjectsPercent = processingStatistics.CleanObjectsPercent;
            ErrorsCount = processingStatistics.Errors;
            ErrorsPercent = processingStatistics.ErrorsPercent;
            TimeoutsCount = processingStatistics.Timeouts;
            TimeoutsPercent = processingStatistics.TimeoutsPercent;
            DetectsCount = processingStatistics.Detects;
            DetectsPercent = processingStatistics.DetectsPercent;
            NoPolicyApplicableObjectsCount = processingStatistics.NoPolicyApplicableObjects;
            NoPolicyApplicablePercent = processingStatistics.NoPolicyApplicablePercent;
            PolicyApplicableObjectsCount = processingStatistics.PolicyApplicableObjects;
            PolicyApplicablePercent = processingStatistics.PolicyApplicablePercent;

            TotalObjectsCount = processingStatistics.TotalObjectsCount;
            // Sums ObjectsCount across categories; for example, categories with 5, 3 and 2 objects
            // give 10. Enumerable.Sum throws if the array is null.
            TotalCategoriesStatistics = CategoriesStatistics.Sum(categoryStatistics => categoryStatistics.ObjectsCount);
            // The setter delegate adds to Percent with += instead of assigning, so each category's
            // final Percent includes any value it held before.
            StatisticsReportHelpers.CalculatePercentages(CategoriesStatistics, TotalCategoriesStatistics, model => model.ObjectsCount, (model, value) => model.Percent += value);
        }

        public CategoryStatisticsModel[] CategoriesStatistics { get; private set; }

        /// <summary>
        /// This is derived from the categories alone and is separate from TotalObjectsCount, which
        /// comes from the processing statistics.
        /// </summary>
        public int TotalCategoriesStatistics { get; private set; }

        public int CleanObjectsCount { get; private set; }

        public decimal CleanObjectsPercent { get; private set; }

        public int ErrorsCount { get; private set; }

        public decimal ErrorsPercent { get; private set; }

        public int TimeoutsCount { get; private set; }

        public decimal TimeoutsPercent { get; private set; }

        public int DetectsCount { get; private set; }

        public decimal DetectsPercent { get; private set; }

        public int NoPolicyApplicableObjectsCount { get; private set; }

        public decimal NoPolicyApplicablePercent { get; private set; }

        public int PolicyApplicableObjectsCount { get; private set; }

        public decimal PolicyApplicablePercent { get; private set; }

        public int TotalObjectsCount { get; private set; }
    }
}
