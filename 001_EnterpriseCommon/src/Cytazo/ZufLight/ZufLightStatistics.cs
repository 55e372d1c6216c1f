using System;

namespace Enterprise.Pelnelix.Interfaces.ZufLight
{
	/// <summary>
	/// The component a failure report is about; None for reports about the whole product.
	/// </summary>
	public enum FailedComponentId
	{
		None
	}

	public enum FailureKind
	{
		Crash,
		Hang,
		LongStart,
		LongShutown,
		MemoryUsageLimitExceeded,
		OperationTimeoutExceeded,
		ProcessKillingByProcessTerminatorFailed,
		ByProcessRestart,
		CreateDump,
		ProductSettings,
		SqlCache,
		SqlIdle,
		Vsapi
	}

	/// <summary>
	/// One failure report sent to the statistics service.
	/// </summary>
	[Serializable]
	public sealed class ZufLightStatistics
	{
		public ZufLightStatistics(FailedComponentId failedComponentId, FailureKind failureKind)
		{
			FailedComponentId = failedComponentId;
			FailureKind = failureKind;
			AdditionalInfo = string.Empty;
		}

		public FailedComponentId FailedComponentId { get; }

		public FailureKind FailureKind { get; }

		public DateTime? BasesDate { get; set; }

		public string AdditionalInfo { get; set; }
	}

	public enum ZufLightStatisticsEvents
	{
		CrashStatisticsSent,
		HangStatisticsSent,
		LongShutdownStatisticsSent,
		LongStartStatisticsSent,
		MemoryUsageLimitExceededStatisticsSent,
		ProductSettingsStatisticsSent,
		SqlCacheModeStatisticsSent,
		SqlIdleModStatisticsSent,
		VsapiInfoStatisticsSent,
		StatisticsWasAllowedByConfiguration
	}
}
