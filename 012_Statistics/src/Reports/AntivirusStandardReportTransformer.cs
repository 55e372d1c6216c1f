/*
 * Builds the antivirus standard report model from deserialized scan statistics, narrowing each
 * statistics item's entries to those the configured element source accepts before the data reaches
 * the model. Rendering through the stylesheet file named in the public constructor is left to the
 * base transformer.
 */
using Common.Statistics;
using Enterprise.Statistics.Reports.Model;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
    public sealed class AntivirusStandardReportTransformer : ModelBasedReportTransformer<AntivirusStandardReport, AntivirusStatisticsVerdict>
    {
        private readonly AntivirusStatisticsElementSource _source;

        /// <summary>
        /// Wraps the file name in an XDocumentTransformer, which loads and compiles the stylesheet
        /// when it is constructed.
        /// </summary>
        public AntivirusStandardReportTransformer(string fileName, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters, AntivirusStatisticsElementSource source)
            : this(new XDocumentTransformer(fileName), modelBasedReportTransformerParameters, source)
        {
        }

        private AntivirusStandardReportTransformer(IXDocumentTransformer transformer, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters, AntivirusStatisticsElementSource source)
            : base(transformer, modelBasedReportTransformerParameters)
        {
            _source = source;
        }

        protected override AntivirusStandardReport CreateReportModel(ScanResultReportStatisticsData serializedStatisticsData, ReportMetadata reportMetadata)
        {
            // Filters in place, so the caller's data object loses the rejected entries; a fresh
            // filter is built for each entry checked.
            serializedStatisticsData.StatisticsItems.ForEach(statisticsItem => statisticsItem.Items.RemoveAll(dataItem => !_source.MakeFilter()(dataItem)));
            return new AntivirusStandardReport(serializedStatisticsData, ModelBasedReportTransformerParameters.StatisticsReportModelBaseParameters, reportMetadata, _source == AntivirusStatisticsElementSource.ScanInFlight);
        }
    }
}
