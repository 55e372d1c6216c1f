/*
 * Carries everything the users-statistics report needs for rendering: format and resource
 * providers, the template transformer and templates provider, the selected users and categories
 * providers, and header texts. All of these are forwarded to the shared DLP params base, and only
 * the product culture is added here.
 */
using System;
using System.Globalization;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Notifications.Transformation;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;
using PostSharp.Patterns.Diagnostics;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public sealed class DlpUsersStatisticsEntityValueProviderParams : DlpReportModelEntityValueProviderParamsBase<DlpUsersStatisticsReportModel>
    {
        [ExplicitlyLogged]
        public DlpUsersStatisticsEntityValueProviderParams(IFormatProvider formatProvider, IResourceProvider resourceProvider, CultureInfo productCulture
                                 , ITemplateTransformer templateTransformer, IProductSpecificReportTemplatesProvider reportTemplatesProvider
                                 , IDetailedIncidentsReportSelectedUsersProvider reportSelectedUsersProvider
                                 , IReportSelectedCategoriesProvider<DlpUsersStatisticsReportModel> reportSelectedCategoriesProvider, string reportHeader
                                 , string categoriesListHeader)
            : base(
                formatProvider, resourceProvider, templateTransformer, reportTemplatesProvider, reportSelectedUsersProvider, reportSelectedCategoriesProvider,
                reportHeader, categoriesListHeader)
        {
            // productCulture is not passed to the base and is stored only on this type.
            ProductCulture = productCulture;
        }

        /// <summary>
        /// Assigned only by the constructor, so it is fixed for the lifetime of the params object.
        /// </summary>
        public CultureInfo ProductCulture {get; private set;}
    }
}
