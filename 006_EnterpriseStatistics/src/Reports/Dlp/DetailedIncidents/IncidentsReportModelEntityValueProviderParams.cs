/*
 * Bundles what the detailed-incidents entity value providers need. The format and resource
 * providers, the template transformer, the template, user and category providers, and the header
 * texts go to the shared base. This class adds a factory for per-incident property providers,
 * which the policy incident list uses to render each incident.
 */
using System;
using Enterprise.Common.Aspects;
using Enterprise.Common.Localizing;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Notifications.Transformation;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public sealed class IncidentsReportModelEntityValueProviderParams<TIncidentModel> 
                            : DlpReportModelEntityValueProviderParamsBase<DetailedIncidentsReportModel<TIncidentModel>> 
                                    where TIncidentModel : IncidentModelBase
    {
        public IncidentsReportModelEntityValueProviderParams(
            IFormatProvider formatProvider, 
            IResourceProvider resourceProvider, 
            ITemplateTransformer templateTransformer, 
            IIncidentPropertiesEntityValueProviderFactory<TIncidentModel> incidentPropertiesEntityValueProviderFactory, 
            IProductSpecificReportTemplatesProvider reportTemplatesProvider, 
            IDetailedIncidentsReportSelectedUsersProvider reportSelectedUsersProvider,
            IReportSelectedCategoriesProvider<DetailedIncidentsReportModel<TIncidentModel>> reportSelectedCategoriesProvider,
            string reportHeader,
            string categoriesListHeader)
                :base(formatProvider, 
                    resourceProvider, 
                    templateTransformer, 
                    reportTemplatesProvider, 
                    reportSelectedUsersProvider, 
                    reportSelectedCategoriesProvider, 
                    reportHeader, 
                    categoriesListHeader)
        {
            // The factory is stored without a null check and can be set only here.
            IncidentPropertiesEntityValueProviderFactory = incidentPropertiesEntityValueProviderFactory;
        }

        public IIncidentPropertiesEntityValueProviderFactory<TIncidentModel> IncidentPropertiesEntityValueProviderFactory { get; private set; }
    }
}
