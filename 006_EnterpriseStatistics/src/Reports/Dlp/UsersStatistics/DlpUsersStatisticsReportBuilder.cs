/*
 * Builds a named Report by filling the DLP report template from three providers combined into one:
 * the report header, the users-statistics body and the report generation time values. The creation
 * date is formatted with the date-time format of the regional settings culture. The product
 * culture and format provider inside the provider parameters are used for the body. The
 * transform's result is passed, together with the name, to the Report constructor.
 */
using System.Globalization;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public sealed class DlpUsersStatisticsReportBuilder : IDlpUsersStatisticsReportBuilder
    {
        private readonly DlpUsersStatisticsEntityValueProviderParams _providerParams;
        /// <summary>
        /// Used here only to format the report's local creation date.
        /// </summary>
        private readonly CultureInfo _regionalSettings;

        public DlpUsersStatisticsReportBuilder(DlpUsersStatisticsEntityValueProviderParams providerParams, 
                                               CultureInfo regionalSettings)
        {
            _providerParams = providerParams;
            _regionalSettings = regionalSettings;
        }

        public Report Build(string reportName, DlpUsersStatisticsReportModel reportModel)
        {
            // All three providers are aggregated so one template can use header, body and time
            // placeholders together.
            var entityValueProvider = _providerParams.TemplateTransformer.Transform(
                                                  _providerParams.ResourceProvider.GetString_DlpReportTemplate(), 
                                                  new SingleHandlingAggregatedEntityValueProvider(
                                                      new ReportHeaderEntityValueProvider<DlpUsersStatisticsReportModel>(reportModel, _providerParams), 
                                                      new DlpUsersStatisticsReportBodyEntityValueProvider(reportModel, _providerParams), 
                                                      TimeOfReportGenerationEntitiesValueProviderFactory.CreateEntitiesValueProvider(reportModel.LocalCreationDate, 
                                                                                                                                     _regionalSettings.DateTimeFormat)));
            return new Report(reportName, entityValueProvider);
        }
    }
}
