/*
 * Turns one stored metadata record into the reduced incident model used for reports. The record's
 * XML is deserialized into a DlpIncident, and only the fields that model needs are copied across.
 */
using Enterprise.Backup.MetadataStore;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics.Reports.Dlp;
using Enterprise.Statistics.Reports.Dlp.UsersStatistics;
using Renvilia.Dlp.Incidents;

namespace Statistics.Reports.Dlp
{
	public sealed class DlpIncidentsDeserializer : IDlpIncidentDeserializer
	{
		private readonly IXmlSerializer _xmlSerializer;

		public DlpIncidentsDeserializer(IXmlSerializer xmlSerializer)
		{
			_xmlSerializer = xmlSerializer;
		}

		public DlpIncidentForReportModel DeserializeMetadata(Metadata incidentMetadata)
		{
			// Nothing here catches deserialization failures, so they reach the caller.
			var dlpIncident = _xmlSerializer.Deserialize<DlpIncident>(incidentMetadata.Xml);

			return new DlpIncidentForReportModel(
				dlpIncident.IncidentDisplayId,
				dlpIncident.CategoryId,
				dlpIncident.CategoryName,
				dlpIncident.PolicyId,
				dlpIncident.PolicyName,
				dlpIncident.Status,
				dlpIncident.SenderName,
				dlpIncident.ViolatorAdObjectGuid);
		}
	}
}
