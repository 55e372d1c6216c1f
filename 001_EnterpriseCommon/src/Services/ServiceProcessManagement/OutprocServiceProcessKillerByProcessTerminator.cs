/*
 * Stops a service process gracefully by asking it, through a provider obtained from the process,
 * to start its own termination, then waiting for it to exit. The whole step is bounded by a
 * timeout through the timeouting executer. An exception during this step counts as success if the
 * process has exited by then, and is logged otherwise. When the graceful path fails or times out,
 * the error is logged, failure statistics are sent, a dump is optionally created and the process
 * is killed.
 */
using System;
using System.Diagnostics;

using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.Threading;
using Enterprise.Common.Cytazo;
using Enterprise.Common.Services.Wcf;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class OutprocServiceProcessKillerByProcessTerminator : IProcessKiller
	{
		public OutprocServiceProcessKillerByProcessTerminator(
			IServiceProviderFromProcess serviceProviderFromProcess,
			ITimeoutingExecuter timeoutingExecuter,
			IComponentLogger<ProcessLifeCycleEvents> logger,
			TimeSpan processTerminationTimeout,
			ICrashDumpCreator crashDumpCreator,
			ISpecificComponentFailureStatisticsSender failureStatisticsSender,
			bool createDumpIfServiceIsStoppingTooLong)
		{
			_serviceProviderFromProcess = serviceProviderFromProcess;
			_timeoutingExecuter = timeoutingExecuter;
			_logger = logger;
			_processTerminationTimeout = processTerminationTimeout;
			_crashDumpCreator = crashDumpCreator;
			_failureStatisticsSender = failureStatisticsSender;
			_createDumpIfServiceIsStoppingTooLong = createDumpIfServiceIsStoppingTooLong;
		}

		public void KillProcess(Process process)
		{
			// A process that has already exited needs no work, and no statistics or dump are
			// produced for it.
			if (process.HasExited)
			{
				return;
			}

			// On timeout the third delegate yields false, which sends the call down the
			// forced-kill path.
			var isProcessTerminationSuccessful = ExceptionHandling.CriticalExceptionSafeHandle(
				() => _timeoutingExecuter.TryExecute(() => TryTerminateProcess(process), _processTerminationTimeout, () => false),
				exception =>
				{
					if (process.HasExited)
					{
						return true;
					}
					_logger.WriteException(exception);
					return false;
				});
			if (isProcessTerminationSuccessful)
			{
				return;
			}

			var errorMessage = "Service is stopping too long. Timeout: " + _processTerminationTimeout;
			_logger.WriteError(errorMessage);

			SendCytazoStatistics();

			if (_createDumpIfServiceIsStoppingTooLong)
			{
				// The dump is made before KillSafely, because it is taken from the live process by
				// its id.
				CrashDumpCreatorHelper.CreateDumpForProcessSafely(() => _crashDumpCreator.CreateDumpForProcess(process.Id, false, errorMessage), _logger);
			}

			process.KillSafely();
		}

		private void SendCytazoStatistics()
		{
			_failureStatisticsSender.SendStatistics(FailureKind.ProcessKillingByProcessTerminatorFailed, "");
		}

		private bool TryTerminateProcess(Process process)
		{
			_logger.Write(ProcessLifeCycleEvents.ProcessExiting);
			using (var serviceProvider = _serviceProviderFromProcess.GetProviderFromProcess(process))
			{
				var processTerminator = serviceProvider.GetService<IProcessTerminator>();
				processTerminator.StartTermination();
				// This wait has no limit of its own; _processTerminationTimeout, applied through
				// the timeouting executer, is what bounds it.
				process.WaitForExit();
				return true;
			}
		}

		private readonly IServiceProviderFromProcess _serviceProviderFromProcess;
		private readonly ITimeoutingExecuter _timeoutingExecuter;
		private readonly IComponentLogger<ProcessLifeCycleEvents> _logger;
		private readonly TimeSpan _processTerminationTimeout;
		private readonly ICrashDumpCreator _crashDumpCreator;
		private readonly ISpecificComponentFailureStatisticsSender _failureStatisticsSender;
		private readonly bool _createDumpIfServiceIsStoppingTooLong;
	}
}
