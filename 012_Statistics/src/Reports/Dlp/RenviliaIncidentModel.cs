/*
 * A serializable report row for one incident. The base class holds the fields shared by all
 * incident models. This class adds the message id, recipients, subject and sender name.
 */
using System;
using Enterprise.Common.Aspects;
using Enterprise.Common.Dlp;
using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;

namespace Statistics.Reports.Dlp
{
	[Serializable]
	[AutoToString]
	public class RenviliaIncidentModel : IncidentModelBase
	{
		/// <summary>
		/// The base constructor takes detectionTimeLocal second, before status, which differs from
		/// this constructor's parameter order.
		/// </summary>
		public RenviliaIncidentModel(
			int incidentDisplayId,
			DlpIncidentStatus status,
			DlpIncidentAction action,
			string categoryName,
			Guid policyId,
			string policyName,
			DateTime detectionTimeLocal,
			string manager,
			int detectedObjectsCount,
			string messageId,
			string toAddresses,
			string subject,
			string senderName,
			bool isArchived)
			: base(
			incidentDisplayId,
			detectionTimeLocal,
			status,
			action,
			categoryName,
			policyId,
			policyName,
			manager,
			detectedObjectsCount,
			isArchived)
		{
			MessageId = messageId;
			ToAddresses = toAddresses;
			Subject = subject;
			SenderName = senderName;
		}

		/// <summary>
		/// The setters are private, so these values keep what the constructor assigned.
		/// </summary>
		public string MessageId { get; private set; }

		public string ToAddresses { get; private set; }

		public string Subject { get; private set; }

		public string SenderName { get; private set; }
	}
}
