using System;

namespace Enterprise.Pelnelix.Interfaces.ZufLight
{
	/// <summary>
	/// Sends one report; false when it was not sent.
	/// </summary>
	public interface IZufLightStatisticsSender
	{
		bool TrySend(ZufLightStatistics statistics);
	}

	public interface IProcessCrashStatisticsSender
	{
		void SendCrashStatistics(FailedComponentId failedComponentId, string additionalInfo);
	}

	public interface IServiceSideFailureStatisticsSender
	{
		void SendStatistics(FailedComponentId failedComponentId, FailureKind failureKind, string additionalInfo = "");
	}

	public interface ISpecificComponentFailureStatisticsSender
	{
		void SendStatistics(FailureKind failureKind, string additionalInfo = "");
	}

	/// <summary>
	/// Release date of the databases the failed component worked with, if known.
	/// </summary>
	public interface IBasesDateForFailedComponentProvider
	{
		DateTime? GetBasesDate(FailedComponentId failedComponentId);
	}
}
