using System;
using Enterprise.Common.Dlp;

namespace Renvilia.Dlp.Incidents
{
	/// <summary>
	/// A DLP incident of a mail message, as the metadata store keeps it in XML.
	/// </summary>
	[Serializable]
	public class DlpIncident : DlpIncidentBase
	{
		public string SenderName { get; set; }

		public string MessageId { get; set; }

		public string ToAddresses { get; set; }

		public string Subject { get; set; }
	}
}
