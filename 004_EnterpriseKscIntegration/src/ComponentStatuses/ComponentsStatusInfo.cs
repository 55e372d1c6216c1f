/*
 * Holds the AvComponentStatus and DlpComponentStatus values, both starting as Unknown, and
 * compares two instances on both statuses.
 */
using System;

namespace Enterprise.Ksc.Integration.ComponentStatuses
{
	[Serializable]
	public class ComponentsStatusInfo
	{
		public ComponentsStatusInfo()
		{
			AvComponentStatus = ComponentStatus.Unknown;
			DlpComponentStatus = ComponentStatus.Unknown;
		}

		public ComponentStatus AvComponentStatus { get; set; }
		public ComponentStatus DlpComponentStatus { get; set; }

		public bool Equals(ComponentsStatusInfo statusInfo)
		{
			// Both statuses must match; the ?. reads keep a null argument from throwing.
			return AvComponentStatus == statusInfo?.AvComponentStatus && DlpComponentStatus == statusInfo?.DlpComponentStatus;
		}
	}
}
