/*
 * Bundles everything the DLP report entity value providers need to render a report: format and
 * resource providers, the template transformer, template, user and category providers, and two
 * caption strings. The constructor also builds a DlpReportCommonPartsCreator from the same
 * transformer, format provider and resource provider, so shared report parts use the same
 * formatting and localization as the rest. The constructor is protected, so only derived classes
 * create instances, and every property is fixed once built.
 */
using System;

using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Utilities;
using Enterprise.Notifications.Transformation;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;

namespace Enterprise.Statistics.Reports.Dlp
{
    /// <summary>
    /// The constraint to DlpReportModel lets the carried categories provider be called with the
    /// concrete report model that the header provider holds.
    /// </summary>
    public class DlpReportModelEntityValueProviderParamsBase<TReportModel> where TReportModel : DlpReportModel
    {
        protected DlpReportModelEntityValueProviderParamsBase(
            IFormatProvider formatProvider, 
            IResourceProvider resourceProvider, 
            ITemplateTransformer templateTransformer, 
            IProductSpecificReportTemplatesProvider reportTemplatesProvider, 
            IDetailedIncidentsReportSelectedUsersProvider reportSelectedUsersProvider,
            IReportSelectedCategoriesProvider<TReportModel> reportSelectedCategoriesProvider,
            string reportHeader,
            string categoriesListHeader)
        {
            FormatProvider = formatProvider;
            ResourceProvider = resourceProvider;
            TemplateTransformer = templateTransformer;
            ReportTemplatesProvider = reportTemplatesProvider;
            ReportSelectedUsersProvider = reportSelectedUsersProvider;
            ReportSelectedCategoriesProvider = reportSelectedCategoriesProvider;
            // ReportHeader becomes the ReportCaption value, and CategoriesListHeader becomes the
            // heading above the categories list in ReportHeaderEntityValueProvider.
            ReportHeader = reportHeader;
            CategoriesListHeader = categoriesListHeader;
            ReportCommonPartsCreator = new DlpReportCommonPartsCreator(templateTransformer, formatProvider, resourceProvider);
        }

        public IFormatProvider FormatProvider { get; private set; }
        public IResourceProvider ResourceProvider { get; private set; }
        public ITemplateTransformer TemplateTransformer { get; private set; }
        public IProductSpecificReportTemplatesProvider ReportTemplatesProvider { get; private set; }
        public IDetailedIncidentsReportSelectedUsersProvider ReportSelectedUsersProvider { get; private set; }
        public IReportSelectedCategoriesProvider<TReportModel> ReportSelectedCategoriesProvider { get; private set; }
        public DlpReportCommonPartsCreator ReportCommonPartsCreator { get; private set; }

        public string ReportHeader { get; private set; }
        public string CategoriesListHeader { get; private set; }
    }
}
