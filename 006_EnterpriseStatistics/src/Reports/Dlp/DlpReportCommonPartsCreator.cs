/*
 * Renders small shared report fragments by filling localized templates from the resource provider
 * through the template transformer: an incidents-count line and a selected-category list item. The
 * format provider passed to the constructor is used only by the incidents-count value provider.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Notifications.Transformation;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;

namespace Enterprise.Statistics.Reports.Dlp
{
    public sealed class DlpReportCommonPartsCreator
    {
        public DlpReportCommonPartsCreator(
            ITemplateTransformer templateTransformer, IFormatProvider formatProvider, IResourceProvider resourceProvider)
        {
            _templateTransformer = templateTransformer;
            _formatProvider = formatProvider;
            _resourceProvider = resourceProvider;
        }
        
        
        public String CreateIncidentsCountReportPart(Boolean isIncidentsLimitReached, Int32 incidentsCount)
        {
            // When the incidents cap was reached, the exceeded-limit template is chosen instead of
            // the plain count template.
            String template = isIncidentsLimitReached
                ? _resourceProvider.GetString_IncidentsCountReportPartWhenLimitExceededTemplate()
                : _resourceProvider.GetString_IncidentsCountReportPartTemplate();

            // The count value provider receives the format provider and resources, and is wrapped
            // in a SingleHandlingAggregatedEntityValueProvider before the template is transformed.
            String result = _templateTransformer.Transform(template, new SingleHandlingAggregatedEntityValueProvider(
                new IncidentsCountReportPartEntityValueProvider(incidentsCount, _formatProvider, _resourceProvider)));

            return result;
        }

        public String GetSelectedCategoryListItem(String selectedCategory)
        {
            // Supplies a single value keyed SelectedCategory that holds the category text exactly
            // as given.
            String result = _templateTransformer.Transform(
                _resourceProvider.GetString_SelectedCategoriesListItemTemplate(),
                new EntityValueProvider(new Dictionary<String, String> { { "SelectedCategory", selectedCategory } }));

            return result;
        }




        private readonly IFormatProvider _formatProvider;
        private readonly IResourceProvider _resourceProvider;

        private readonly ITemplateTransformer _templateTransformer;
    }
}
