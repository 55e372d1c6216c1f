/*
 * Adapts the shared detailed-incidents report builder to the DlpIncident type. The constructor
 * passes every dependency unchanged to the base class. The only override turns one DlpIncident
 * into a RenviliaIncidentModel.
 */
using System;
using Configuration.SecurityForExchange.Dlp;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Statistics.Reports.Dlp;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;
using Renvilia.Dlp.Incidents;

namespace Statistics.Reports.Dlp
{
	public sealed class DetailedIncidentsReportModelBuilder
		: DetailedIncidentsReportModelBuilderBase<IRenviliaDlpPolicy, RenviliaIncidentModel, DlpIncident>
	{
		public DetailedIncidentsReportModelBuilder(
			Func<IDlpCategory[]> getAllCategories,
			Func<IRenviliaDlpPolicy[]> getAllpolicies,
			IMetadataProvider metadataProvider,
			IXmlSerializer xmlSerializer,
			AdObjectsFilteringExpressionProvider adObjectsFilteringExpressionProvider,
			ICurrentTimeProviderFactory currentTimeProviderFactory)
			: base(getAllCategories, getAllpolicies, metadataProvider, xmlSerializer, adObjectsFilteringExpressionProvider, currentTimeProviderFactory) { }

		/// <summary>
		/// The category name, policy name and local detection time arrive as arguments and are not
		/// read from the incident. Every other field is copied straight from it.
		/// </summary>
		protected override RenviliaIncidentModel CreateIncidentsModel(
			DlpIncident incident, 
			string categoryName, 
			string policyName,
			DateTime detectionTimeLocal)
		{
			// Arguments are matched to the model constructor by position. DetectedViolationsCount
			// fills its detectedObjectsCount parameter and ManagerName fills manager.
			return new RenviliaIncidentModel(
				incident.IncidentDisplayId,
				incident.Status,
				incident.Action,
				categoryName,
				incident.PolicyId,
				policyName,
				detectionTimeLocal,
				incident.ManagerName, 
				incident.DetectedViolationsCount, 
				incident.MessageId, 
				incident.ToAddresses, 
				incident.Subject, 
				incident.SenderName, 
				incident.IsArchived);
		}
	}
}
