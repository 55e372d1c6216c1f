/*
 * Supplies the values for the header placeholders of a DLP report. The constructor computes every
 * value in a static helper and hands the finished dictionary to the EntityValueProvider base, so
 * the model and parameters are read only once, at construction. The statuses-and-users part is
 * rendered separately by transforming a localized template through a nested entity value provider.
 * The categories list maps each selected category name to a list item and joins the items with no
 * separator.
 */
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp
{
    public sealed class ReportHeaderEntityValueProvider<TReportModel> : EntityValueProvider where TReportModel : DlpReportModel
    {
        public ReportHeaderEntityValueProvider(TReportModel reportModel,
            DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
            : base(GetEntityValues(reportModel, providerParams))
        {
        }

        private static IDictionary<string, string> GetEntityValues(TReportModel reportModel,
            DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
        {
            // Each key names a placeholder in the header template and must match it exactly.
            return new Dictionary<string, string>
            {
                { "ReportCaption", providerParams.ReportHeader },
                
                {
                    "IncidentsCountReportPart",
                    providerParams.ReportCommonPartsCreator.CreateIncidentsCountReportPart(reportModel.IsIncidentsLimitReached, reportModel.IncidentsCount)
                    },
        
                {"TimeFrame", PeriodFormattingUtils.FormatTimeFrame(reportModel.Period.FromDate, reportModel.Period.ToDate, providerParams.FormatProvider)},

                {"SelectedIncidentStatusesAndUsersReportPart", CreateSelectedIncidentStatusesAndUsersReportPart(reportModel, providerParams)},

                { "DlpReportSelectedCategoriesAndPolicies", providerParams.CategoriesListHeader },

                {"SelectedCategoriesAndPolicies",
                    providerParams.ReportSelectedCategoriesProvider.GetSelectedCategoriesNames(reportModel).Select(category => providerParams.ReportCommonPartsCreator.GetSelectedCategoryListItem(category)).JoinToString(string.Empty)}
            };
        }

        /// <summary>
        /// Wraps a SelectedIncidentStatusesAndUsersReportPartEntityValueProvider for the same model
        /// and parameters in a SingleHandlingAggregatedEntityValueProvider, and uses it to fill the
        /// localized part template; the resulting string becomes one header value.
        /// </summary>
        private static string CreateSelectedIncidentStatusesAndUsersReportPart(TReportModel reportModel, DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
        {
            return
                providerParams.TemplateTransformer.Transform(EnterpriseResourcesBrandInvariantResourceProviderHelper.GetString_SelectedIncidentStatusesAndUsersReportPartTemplate(
                    providerParams.ResourceProvider),
                    new SingleHandlingAggregatedEntityValueProvider(
                        new SelectedIncidentStatusesAndUsersReportPartEntityValueProvider<TReportModel>(reportModel, providerParams)));
        }
    }
}
