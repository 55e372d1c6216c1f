/*
 * Periodically compares the memory used by a controlled service process with the restart limit
 * from a MemoryUsageLimitationPolicy. When the limit is exceeded, it logs the event, sends failure
 * statistics and reloads the controller with a rude stop. The periodic job is started only when
 * the policy enables restarts, and its first run is delayed by InitialJobRunDelay. Each check runs
 * through the fallback manager, so a non-critical exception from the check is handed to
 * LogException instead of leaving the job.
 */
using System;
using System.Diagnostics;

using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.Threading;
using Enterprise.Common.Cytazo;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// Performs GetProcessMemoryUsageInMegabytes control by restarting the process using collected stats
	/// </summary>
	[Concurrent]
	public sealed class MemoryUsageLimitingProcessRestarter : IDisposable
	{
		public MemoryUsageLimitingProcessRestarter(
			IServiceOutprocControllerWithState processServiceInstanceController,
			ISupportInformationLogger supportInformationLogger,
			IDelayedJobExecuter jobExecuter,
			MemoryUsageLimitationPolicy memoryUsageLimitationPolicy,
			string serviceExecutableName,
			IFallbackManager fallbackManager,
			ISpecificComponentFailureStatisticsSender failureStatisticsSender)
		{
			_processRestartMemoryLimitInMegabytes = memoryUsageLimitationPolicy.RestartMemoryLimitInMegabytes;
			_processServiceInstanceController = processServiceInstanceController;
			_supportInformationLogger = supportInformationLogger;
			_serviceExecutableName = serviceExecutableName;
			_fallbackManager = fallbackManager;
			_failureStatisticsSender = failureStatisticsSender;
			if (memoryUsageLimitationPolicy.EnableProcessRestart)
			{
				// The job keeps calling CheckMemoryUsage until Dispose cancels it.
				_checkMemoryUsageJob = jobExecuter.StartPeriodicJob(InitialJobRunDelay, CheckMemoryUsage);
			}
		}

		public void Dispose()
		{
			// When restarts are disabled the field still holds the empty job from its initializer,
			// so Cancel can always be called here.
			_checkMemoryUsageJob.Cancel();
		}

		private static bool IsTest
		{
			// The file is checked on every run, so creating or deleting the marker file takes
			// effect without recreating this object.
			get { return SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("oom.enabler"); }
		}

		private void CheckMemoryUsage()
		{
			// The filter lambda selects only exceptions that are not critical; 0 is the fallback
			// result, matching the int that CheckMemoryUsageInNormalMode returns.
			_fallbackManager.InvokeSafely(CheckMemoryUsageInNormalMode, () => 0, ex => !ExceptionHandling.IsCriticalException(ex), LogException, false);
		}

		private void LogException(Exception exception)
		{
			_supportInformationLogger.Log("MemoryUsageLimitingProcessRestarter switched to fallback mode on exception:\n" + exception);
		}

		private int CheckMemoryUsageInNormalMode()
		{
			int usedMemorySize = IsTest ? GetTestValue() : GetRealValue();
			// The comparison is strictly greater: with a 1024 MB limit, 1024 MB used does nothing
			// and 1025 MB triggers a reload. In test mode, int.MaxValue exceeds any smaller limit,
			// so every run reloads.
			if (usedMemorySize > _processRestartMemoryLimitInMegabytes)
			{
				LogProcessRestartAttempt(usedMemorySize);
				SendZufLightStatistics(usedMemorySize);
				// Logging and statistics come first, so the record exists even if Reload throws.
				_processServiceInstanceController.Reload(true);
			}
			// The value carries no meaning; it only lets the method fit the fallback manager's
			// function shape.
			return 0;
		}

		private int GetRealValue()
		{
			return _processServiceInstanceController.GetConsumedMemorySizeInMegabytes();
		}

		private static int GetTestValue()
		{
			return int.MaxValue;
		}

		private void LogProcessRestartAttempt(int usedMemorySize)
		{
			_supportInformationLogger.Log(string.Format("Process {0} consumed {1}MB and will be restarted. ", _serviceExecutableName, usedMemorySize) +
										  string.Format("Memory limit {0}MB", _processRestartMemoryLimitInMegabytes));
		}

		private void SendZufLightStatistics(int usedMemorySize)
		{
			_failureStatisticsSender.SendStatistics(FailureKind.ByProcessRestart, "Used memory size (MB): " + usedMemorySize);
		}

		private static readonly TimeSpan InitialJobRunDelay = TimeSpan.FromSeconds(20);
		private readonly ICancelableDelayedJob _checkMemoryUsageJob = EmptyCancelableDelayedJob.Instance;
		private readonly int _processRestartMemoryLimitInMegabytes;
		private readonly IServiceOutprocControllerWithState _processServiceInstanceController;
		private readonly ISupportInformationLogger _supportInformationLogger;
		private readonly string _serviceExecutableName;
		private readonly IFallbackManager _fallbackManager;
		private readonly ISpecificComponentFailureStatisticsSender _failureStatisticsSender;
	}
}
