/*
 * Groups one policy's incidents for the detailed report, together with the policy and category
 * names. Values are set only in the constructor, and the array is stored as passed, not copied.
 */
using System;
using Enterprise.Common.Aspects;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
	[Serializable]
	[AutoToString]
	public class PolicyModel<TIncidentModel>
		where TIncidentModel : IncidentModelBase
	{
		public PolicyModel(string policyName, string categoryName, TIncidentModel[] incidentModels)
		{
			PolicyName = policyName;
			CategoryName = categoryName;
			IncidentModels = incidentModels;
		}

		public string PolicyName { get; private set; }

		public string CategoryName { get; private set; }

		public TIncidentModel[] IncidentModels { get; private set; }
	}
}
