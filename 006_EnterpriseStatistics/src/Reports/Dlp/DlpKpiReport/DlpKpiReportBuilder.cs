/*
 * Renders the DLP KPI report into text by filling resource templates with named values through the
 * template transformer. Build gathers four value sources: the report period, the generation time,
 * the per-category statistics and the common processing statistics. It passes them to the main
 * template as one aggregated provider. Category rows and the error and timeout rows are first
 * rendered from their own templates, and each finished text goes into the outer template as a
 * single value. Numbers are formatted with the format provider from the shared parameters object,
 * which the builder keeps for its whole life.
 */
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Enterprise.Common.Aspects;
using Enterprise.Common.Localizing;
using Enterprise.Common.Collections;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public sealed class DlpKpiReportBuilder
    {
        /// <summary>
        /// Supplies the transformer, the resource templates, the regional settings and the format
        /// provider that every method here reads; it is set once in the constructor.
        /// </summary>
        private readonly DlpKpiReportEntityValueProviderParams _providerParams;

        public DlpKpiReportBuilder([HasArgumentConditions(ArgumentConditions.NotNull)] DlpKpiReportEntityValueProviderParams providerParams)
        {
            _providerParams = providerParams;
        }

        /// <summary>
        /// The nested category, error and timeout templates are rendered while the value
        /// dictionaries are being built, because C# evaluates those arguments before the outer
        /// Transform runs. The result is a Report that pairs the given name with the rendered text.
        /// </summary>
        public Report Build(string reportName, [HasArgumentConditions(ArgumentConditions.NotNull)] DlpKpiReportModel reportModel)
        {
            string reportContent = _providerParams.TemplateTransformer.Transform(
                _providerParams.ResourceProvider.GetString_DlpKpiReportTemplate(),
                new SingleHandlingAggregatedEntityValueProvider(
                    new EntityValueProvider(GetReportPeriod(reportModel)),
                    TimeOfReportGenerationEntitiesValueProviderFactory.CreateEntitiesValueProvider(reportModel.LocalCreationDate, _providerParams.RegionalSettings.DateTimeFormat),
                    new EntityValueProvider(GetCategoryStatistics(reportModel)),
                    new EntityValueProvider(GetCommonStatistics(reportModel))
                ));

            var result = new Report(reportName, reportContent);
            return result;
        }

        /// <summary>
        /// Gives a single value, TimeFrame, built from the period's start and end dates.
        /// </summary>
        private IDictionary<string, string> GetReportPeriod(DlpKpiReportModel reportModel)
        {
            return new Dictionary<string, string>
            {
                {"TimeFrame", PeriodFormattingUtils.FormatTimeFrame(reportModel.Period.FromDate, reportModel.Period.ToDate, _providerParams.FormatProvider)}
            };
        }

        /// <summary>
        /// StatisticsByCategories holds the category rows already rendered to text, and the total
        /// is the sum of category object counts that the model computed.
        /// </summary>
        private IDictionary<string, string> GetCategoryStatistics(DlpKpiReportModel reportModel)
        {
            return new Dictionary<string, string>
            {
                {"StatisticsByCategories", TransformCategoriesStatistics(reportModel)},
                {"StatisticsByCategoriesTotal", reportModel.TotalCategoriesStatistics.ToString(_providerParams.FormatProvider)}
            };
        }

        /// <summary>
        /// Each category is rendered on its own with the category template and a provider holding
        /// only that category's values. The pieces are joined in array order with JoinToString.
        /// </summary>
        private string TransformCategoriesStatistics(DlpKpiReportModel reportModel)
        {
            string result = reportModel.CategoriesStatistics
                .Select(categoryModel => _providerParams.TemplateTransformer.Transform(
                    _providerParams.ResourceProvider.GetString_CategoryStatisticsTemplate(),
                    new SingleHandlingAggregatedEntityValueProvider(
                        new CategoryStatisticsProvider(categoryModel, _providerParams)))).JoinToString();

            return result;
        }

        private IDictionary<string, string> GetCommonStatistics(DlpKpiReportModel reportModel)
        {
            // TotalPercent formats the integer 1 or 0 with P1, so it shows 100.0 % whenever any
            // object was counted and 0.0 % when the total is zero; no division is involved.
            return new Dictionary<string, string>
            {
                {"PolicyApplicableObjects", reportModel.PolicyApplicableObjectsCount.ToString(_providerParams.FormatProvider)},
                {"PolicyApplicableObjectsPercent", GetPercentageStatisticsString(reportModel.PolicyApplicablePercent)},
                {"CleanObjects", reportModel.CleanObjectsCount.ToString(_providerParams.FormatProvider)},
                {"CleanObjectsPercent", GetPercentageStatisticsString(reportModel.CleanObjectsPercent)},
                {"Detects", reportModel.DetectsCount.ToString(_providerParams.FormatProvider)},
                {"DetectsPercent", GetPercentageStatisticsString(reportModel.DetectsPercent)},
                {"ErrorsStatistics", GetErrorsRowWithStyle(reportModel)},
                {"TimeoutsStatistics", GetTimeoutsRowWithStyle(reportModel)},
                {"NoPolicyApplicableObjects", reportModel.NoPolicyApplicableObjectsCount.ToString(_providerParams.FormatProvider)},
                {"NoPolicyApplicableObjectsPercent", GetPercentageStatisticsString(reportModel.NoPolicyApplicablePercent)},
                {"Total", reportModel.TotalObjectsCount.ToString(_providerParams.FormatProvider)},
                {"TotalPercent", (reportModel.TotalObjectsCount == 0 ? 0 : 1).ToString("P1", _providerParams.FormatProvider)}
            };
        }

        /// <summary>
        /// Builds the errors row in two stages. The errors row template is filled with the count
        /// and percent, and that text is then placed as RowTemplate into a highlighted or normal
        /// wrapper chosen by the error count.
        /// </summary>
        private string GetErrorsRowWithStyle(DlpKpiReportModel reportModel)
        {
            ITemplateTransformer templateTransformer = _providerParams.TemplateTransformer;
            // Any nonzero error count selects the highlighted wrapper, and zero selects the normal
            // one.
            string rowTemplate = GetRowTemplateByObjectsCount(reportModel.ErrorsCount);

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("RowTemplate", _providerParams.TemplateTransformer.Transform(
                _providerParams.ResourceProvider.GetString_KpiErrorsRowTemplate(),
                new SingleHandlingAggregatedEntityValueProvider(
                    new EntityValueProvider(GetErrorsStatistics(reportModel)))));
            // The wrapper is filled through a plain EntityValueProvider, and its only value is the
            // already rendered row.
            string result = templateTransformer.Transform(rowTemplate, new EntityValueProvider(dictionary));
            return result;
        }

        private IDictionary<string, string> GetErrorsStatistics(DlpKpiReportModel reportModel)
        {
            return new Dictionary<string, string>
            {
                {"Errors", reportModel.ErrorsCount.ToString(_providerParams.FormatProvider)},
                {"ErrorsPercent", GetPercentageStatisticsString(reportModel.ErrorsPercent)}
            };
        }

        /// <summary>
        /// Works the same way as GetErrorsRowWithStyle, using the timeouts row template and
        /// choosing the wrapper by TimeoutsCount.
        /// </summary>
        private string GetTimeoutsRowWithStyle(DlpKpiReportModel reportModel)
        {
            ITemplateTransformer templateTransformer = _providerParams.TemplateTransformer;
            string rowTemplate = GetRowTemplateByObjectsCount(reportModel.TimeoutsCount);

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("RowTemplate", _providerParams.TemplateTransformer.Transform(
                _providerParams.ResourceProvider.GetString_KpiTimeoutsRowTemplate(),
                new SingleHandlingAggregatedEntityValueProvider(
                    new EntityValueProvider(GetTimeoutsStatistics(reportModel)))));
            string result = templateTransformer.Transform(rowTemplate, new EntityValueProvider(dictionary));
            return result;
        }

        private IDictionary<string, string> GetTimeoutsStatistics(DlpKpiReportModel reportModel)
        {
            return new Dictionary<string, string>
            {
                {"Timeouts", reportModel.TimeoutsCount.ToString(_providerParams.FormatProvider)},
                {"TimeoutsPercent", GetPercentageStatisticsString(reportModel.TimeoutsPercent)}
            };
        }

        /// <summary>
        /// Only zero is tested, so negative counts would select the highlighted wrapper as well.
        /// </summary>
        private string GetRowTemplateByObjectsCount(int objectsCount)
        {
            return objectsCount != 0
                ? _providerParams.ResourceProvider.GetString_HighlightedModeRowTemplate()
                : _providerParams.ResourceProvider.GetString_NormalModeRowTemplate();
        }

        /// <summary>
        /// The P1 format multiplies by 100 and keeps one decimal. For example, a model value of
        /// 0.125 renders as 12.5 with the culture's percent sign.
        /// </summary>
        private string GetPercentageStatisticsString(decimal percent)
        {
            return percent.ToString("P1", _providerParams.FormatProvider);
        }

        /// <summary>
        /// Exposes one category's values, built into a fixed dictionary once when the provider is
        /// constructed.
        /// </summary>
        private sealed class CategoryStatisticsProvider: EntityValueProvider
        {
            public CategoryStatisticsProvider(
                [HasArgumentConditions(ArgumentConditions.NotNull)] CategoryStatisticsModel categoryModel,
                [HasArgumentConditions(ArgumentConditions.NotNull)] DlpKpiReportEntityValueProviderParams providerParams)
                : base(GetCategoryStatistics(categoryModel, providerParams))
            {
            }

            private static IDictionary<string, string> GetCategoryStatistics(CategoryStatisticsModel categoryModel, DlpKpiReportEntityValueProviderParams providerParams)
            {
                // The description is cut to 510 characters with dots and then HTML-encoded, so the
                // encoded text can be longer than 510. The percent uses plain ToString plus a
                // literal "%", so unlike P1 elsewhere it is not multiplied by 100.
                return new Dictionary<string, string>()
                {
                    {"CategoryName", categoryModel.CategoryName},
                    {"CategoryDescription", categoryModel.CategoryDescription.TruncateAndAddDots(510).HtmlEncode()},
                    {"DetectedObjectsCount", categoryModel.ObjectsCount.ToString(providerParams.FormatProvider)},
                    {"DetectedObjectsPercent", categoryModel.Percent.ToString(providerParams.FormatProvider) + "%"}
                };
            }
        }
    }
}
