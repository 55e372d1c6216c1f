using System;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common.Dlp;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	/// <summary>
	/// Represents a model (data transfer object) that encapsulates statistic data 
	/// about a DLP policy and incidents count for this policy.
	/// </summary>
	[Serializable]
	public sealed class PolicyStatisticsModel
	{
		#region Properties

		/// <summary>
		/// Gets the policy name.
		/// </summary>
		public string PolicyName { get; private set; }

		/// <summary>
		/// Gets an array of statuses incidents statistics for the policy.
		/// </summary>
		public DlpIncidentStatusStatisticsModel[] IncidentStatusesStatistics { get; private set; }

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PolicyStatisticsModel"/> class.
		/// </summary>
		/// <param name="policyName">A policy name.</param>
		/// <param name="incidentStatusesStatistics">An array of statuses incidents statistics for the policy.</param>
		public PolicyStatisticsModel(string policyName, DlpIncidentStatusStatisticsModel[] incidentStatusesStatistics)
		{
			PolicyName = policyName;
			IncidentStatusesStatistics = incidentStatusesStatistics;
		}

		#endregion
	}
}
