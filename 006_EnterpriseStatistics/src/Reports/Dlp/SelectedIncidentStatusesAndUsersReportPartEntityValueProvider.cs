/*
 * Supplies two template values for any DLP report model: the selected incident statuses as a
 * localized comma-separated list, and the selected users and groups as HTML-encoded text. Both
 * values are computed once, during construction, and handed to the EntityValueProvider base as a
 * dictionary.
 */
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Dlp;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp
{
    internal sealed class SelectedIncidentStatusesAndUsersReportPartEntityValueProvider<TReportModel> : EntityValueProvider
        where TReportModel : DlpReportModel
    {
        [EnterpriseExceptionSafe]
        public SelectedIncidentStatusesAndUsersReportPartEntityValueProvider(TReportModel reportModel, DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
            : base(GetEntityValues(reportModel, providerParams))
        {
        }

        private static IDictionary<string, string> GetEntityValues(TReportModel reportModel, DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
        {
            IResourceProvider resourceProvider = providerParams.ResourceProvider;
            // Each status is turned into display text by this localizer, using the resource
            // provider from the params.
            var incidentsStatusesLocalizer = new AttributeBasedEnumValueLocalizer<DlpIncidentStatus>(resourceProvider);
            
            // Statuses are joined with ", ", so two selected statuses become "X, Y", each in its
            // localized form. Only the users text is HTML-encoded here.
            return new Dictionary<string, string>
                       {{
                            "SelectedIncidentsStatuses", 
                            reportModel.SelectedIncidentStatuses.JoinToString(", ", incidentsStatusesLocalizer.GetLocalizedString)
                        }, {
                            "SelectedUsersAndGroups", 
                            GetSelectedUsers(reportModel, providerParams).HtmlEncode()
                        }};
        }

        /// <summary>
        /// The text is produced by the params' ReportSelectedUsersProvider. Encoding is left to the
        /// caller above.
        /// </summary>
        private static string GetSelectedUsers(DlpReportModel reportModel, DlpReportModelEntityValueProviderParamsBase<TReportModel> providerParams)
        {
            return providerParams.ReportSelectedUsersProvider.GetSelectedUsers(reportModel);
        }
    }
}
