/*
 * Builds a named DLP detailed incidents report by rendering the DLP report template once. The
 * template's values come from three providers combined into one aggregated provider: the report
 * header, the body of per-policy incident lists, and the generation time. The transformer,
 * template resources and regional culture are fixed at construction; Build itself takes only the
 * report name and the model.
 */
using System.Globalization;
using Enterprise.Common.Localizing;
using Enterprise.Notifications.Providers;
using Enterprise.Resources.Brand.Invariant;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
	public sealed class DlpIncidentsDetailedReportBuilder<TIncidentModel> : IDlpIncidentsDetailedReportBuilder<TIncidentModel>
		where TIncidentModel : IncidentModelBase
	{
		private readonly IncidentsReportModelEntityValueProviderParams<TIncidentModel> _incidentsReportModelEntityValueProviderParams;
		private readonly CultureInfo _regionalSettings;

		public DlpIncidentsDetailedReportBuilder(
			IncidentsReportModelEntityValueProviderParams<TIncidentModel> incidentsReportModelEntityValueProviderParams,
			CultureInfo regionalSettings)
		{
			_incidentsReportModelEntityValueProviderParams = incidentsReportModelEntityValueProviderParams;
			_regionalSettings = regionalSettings;
		}

		public Report Build(string reportName, DetailedIncidentsReportModel<TIncidentModel> detailedIncidentsReportModel)
		{
			// The generation time comes from the model's LocalCreationDate and is formatted with
			// the DateTimeFormat of the culture given at construction.
			return new Report(
				reportName,
				_incidentsReportModelEntityValueProviderParams.TemplateTransformer.Transform(
					_incidentsReportModelEntityValueProviderParams.ResourceProvider.GetString_DlpReportTemplate(),
					new SingleHandlingAggregatedEntityValueProvider(
						new ReportHeaderEntityValueProvider<DetailedIncidentsReportModel<TIncidentModel>>(
							detailedIncidentsReportModel,
							_incidentsReportModelEntityValueProviderParams),
						new DlpIncidentsDetailedReportBodyEntityValueProvider<TIncidentModel>(
							detailedIncidentsReportModel,
							_incidentsReportModelEntityValueProviderParams),
						TimeOfReportGenerationEntitiesValueProviderFactory.CreateEntitiesValueProvider(
							detailedIncidentsReportModel.LocalCreationDate,
							_regionalSettings.DateTimeFormat)
					)
				));
		}
	}
}
