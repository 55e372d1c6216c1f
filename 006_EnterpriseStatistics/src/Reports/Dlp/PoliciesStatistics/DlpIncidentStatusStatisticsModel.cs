/*
 * Serializable pair of an incident status and a count, forming one row of the report's status
 * totals. The count is not range-checked.
 */
using System;

using Enterprise.Common.Dlp;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	[Serializable]
	public sealed class DlpIncidentStatusStatisticsModel
	{
		public DlpIncidentStatusStatisticsModel(DlpIncidentStatus incidentStatus, int count)
		{
			IncidentStatus = incidentStatus;
			Count = count;
		}

		public DlpIncidentStatus IncidentStatus { get; }

		public int Count { get; }
	}
}
