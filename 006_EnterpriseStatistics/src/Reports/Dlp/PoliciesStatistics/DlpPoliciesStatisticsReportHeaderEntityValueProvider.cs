/*
 * Builds the values for the header of the DLP policies statistics report: the caption, the
 * incident count summary, the time frame and the list of selected categories. All of them are
 * taken from the shared arguments object and the report model.
 */
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Dlp;
using Enterprise.Notifications;
using Enterprise.Notifications.Transformation;
using Enterprise.Notifications.Providers;
using Enterprise.Statistics.Reports;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics 
{
    public sealed class DlpPoliciesStatisticsReportHeaderEntityValueProvider : EntityValueProvider
    {
        public DlpPoliciesStatisticsReportHeaderEntityValueProvider(PoliciesStatisticsReportModel reportModel,
																	DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
            : base(GetEntityValues(reportModel, arguments))
        {
		}
		
		private static IDictionary<string, string> GetEntityValues(PoliciesStatisticsReportModel reportModel,
																	DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
		{
            // SelectedIncidentStatusesAndUsersReportPart is always the empty string, so that
            // placeholder renders nothing for this report. Selected categories come from
            // SelectedCategoriesProvider; each becomes one list item through
            // ReportCommonPartsCreator, and the items are joined with no separator. The time frame
            // uses the start and end dates of the report period with the report culture.
            return new Dictionary<string, string>
            {
                { "ReportCaption",  arguments.ReportHeader },
                { "IncidentsCountReportPart",  arguments.ReportCommonPartsCreator.CreateIncidentsCountReportPart(reportModel.IsIncidentsLimitReached, reportModel.TotalIncidentsCount) },
                { "TimeFrame",  Enterprise.Statistics.Reports.PeriodFormattingUtils.FormatTimeFrame(reportModel.Period.FromDate, reportModel.Period.ToDate, arguments.FormatProvider) }, 
                { "SelectedIncidentStatusesAndUsersReportPart", string.Empty }, 
                { "DlpReportSelectedCategoriesAndPolicies",  arguments.CategoriesListHeader },
                { "SelectedCategoriesAndPolicies", arguments.SelectedCategoriesProvider.GetSelectedCategoriesNames(reportModel).Select(category => arguments.ReportCommonPartsCreator.GetSelectedCategoryListItem(category)).JoinToString(String.Empty) }
            };
		}
    }
}
