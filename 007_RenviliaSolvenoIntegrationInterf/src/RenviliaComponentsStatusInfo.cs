/*
 * Serializable component-status snapshot that adds AsComponentStatus, starting as NotInstalled, to
 * the inherited statuses.
 */
using System;
using Enterprise.Ksc.Integration.ComponentStatuses;

namespace Renvilia.Solveno.Integration.Interfaces
{
	[Serializable]
	public sealed class RenviliaComponentsStatusInfo : ComponentsStatusInfo
	{
		public RenviliaComponentsStatusInfo()
		{
			AsComponentStatus = ComponentStatus.NotInstalled;
		}

		public ComponentStatus AsComponentStatus { get; set; }

		/// <summary>
		/// True only when the argument is non-null, base-equal and has the same AsComponentStatus.
		/// </summary>
		public bool Equals(RenviliaComponentsStatusInfo statusInfo)
		{
			return (statusInfo != null
			        && base.Equals(statusInfo)
			        && AsComponentStatus == statusInfo.AsComponentStatus);
		}
	}
}
