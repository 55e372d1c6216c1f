/*
 * Keeps one current outproc service holder, starts it on demand, swaps it on Reload and destroys
 * holders whose process exits or whose operation hangs, restarting after an exit when
 * auto-recovery is on. _currentServiceHolder and _serviceIsInitialized change only under
 * _syncRoot; clearing the flag makes the next GetAccessTicket start a fresh process. Dispose first
 * waits for running reloads, then marks the controller disposed and shuts down the current holder.
 */
using System;

using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Threading;
using Enterprise.Common.Logging;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Cytazo;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	[Threading.Concurrent]
	public sealed class SingleProcessServiceOutprocController : IServiceOutprocControllerWithState
	{
		readonly IJobExecuter _jobExecuter;
		readonly IComponentLogger<ProcessServiceInstanceControllerEvents> _componentLogger;
		readonly DisposedObjectGuard _disposedObjectGuard;
		readonly OutprocTimeoutBehaviour _timeoutBehaviour;
		readonly IServiceHolderFactory _serviceHolderFactory;
		readonly ISpecificComponentFailureStatisticsSender _failureStatisticsSender;
		readonly IProcessFailureEventSaver _processFailureEventSaver;
		readonly bool _autoRecovery;

		/// <summary>
		/// The huge capacity never limits callers; it only counts running reloads so Dispose can
		/// wait for all of them to return.
		/// </summary>
		readonly AdvancedSemaphore _allReloadAwaiterSemaphore = new AdvancedSemaphore(long.MaxValue);
		readonly object _syncRoot = new object();
		readonly object _dumpCreatorSyncRoot = new object();

		IServiceHolder _currentServiceHolder;
		bool _serviceIsInitialized;

		public SingleProcessServiceOutprocController(IJobExecuter jobExecuter, IComponentLogger<ProcessServiceInstanceControllerEvents> componentLogger, OutprocTimeoutBehaviour timeoutBehaviour,
			IServiceHolderFactory serviceHolderFactory, ISpecificComponentFailureStatisticsSender failureStatisticsSender, IProcessFailureEventSaver processFailureEventSaver, bool autoRecovery)
		{
			_jobExecuter = jobExecuter;
			_componentLogger = componentLogger;
			_timeoutBehaviour = timeoutBehaviour;
			_serviceHolderFactory = serviceHolderFactory;
			_failureStatisticsSender = failureStatisticsSender;
			_processFailureEventSaver = processFailureEventSaver;
			_autoRecovery = autoRecovery;
			_disposedObjectGuard = new DisposedObjectGuard(this, true);
			// Called last because the queued job calls GetAccessTicket, which needs every field
			// set.
			AsyncEnsureServiceIsStarted();
		}

		public bool IsShutdown => _disposedObjectGuard.IsDisposed;

		#region IProcessServiceInstanceController implementation

		public IObjectAccessTicket<IProvider, TResult> GetAccessTicket<TResult>()
		{
			lock (_syncRoot)
			{
				_disposedObjectGuard.CheckDisposedObjectAccess();

				// The process starts while the lock is held, so concurrent callers wait for this
				// start instead of each launching a process.
				if (!_serviceIsInitialized)
				{
					_currentServiceHolder = StartNewService();
					_serviceIsInitialized = true;
					_componentLogger.Write(ProcessServiceInstanceControllerEvents.ServiceIsReadyToWork);
				}

				// Copied so the operation and its invalidation stay bound to this holder even if
				// Reload swaps in another before the ticket is operated.
				var serviceHolderCopy = _currentServiceHolder;

				var ticket = serviceHolderCopy.ProviderPool.GetAccessTicket<TResult>();
				return new DelegatingObjectAccessTicket<IProvider, TResult>((operate, timeout) => ticket.Operate(parameters => Operate(serviceHolderCopy, parameters, operate), timeout));
			}
		}

		public void Reload(bool stopProcessRudely)
		{
			using (_allReloadAwaiterSemaphore.Acquire())
			{
				_disposedObjectGuard.CheckDisposedObjectAccess();

				// Started outside _syncRoot so tickets keep coming from the old holder while the
				// new process starts.
				var serviceHolder = StartNewService();

				IServiceHolder serviceHolderToShutdown;
				lock (_syncRoot)
				{
					// Dispose may have run during the start; the new holder is shut down and the
					// check then throws.
					if (_disposedObjectGuard.IsDisposed)
					{
						serviceHolder.ShutdownAndWaitOperations(false);
						_disposedObjectGuard.CheckDisposedObjectAccess();
					}

					serviceHolderToShutdown = _currentServiceHolder;
					_currentServiceHolder = serviceHolder;
					_serviceIsInitialized = true;
				}

				// Null when nothing was started yet; the old holder is destroyed after the swap,
				// outside the lock.
				if (serviceHolderToShutdown != null)
				{
					DestroyService(serviceHolderToShutdown, stopProcessRudely);
				}

				_componentLogger.Write(ProcessServiceInstanceControllerEvents.ServiceIsReadyToWork);
			}
		}

		#endregion

		public void Dispose()
		{
			_allReloadAwaiterSemaphore.WaitForAllResourcesToComeBackAndShutdown();

			lock (_syncRoot)
			{
				// GetAccessTicket checks disposal under the same lock, so no new process is
				// started after this point.
				_disposedObjectGuard.DisposeOnce(() => _serviceIsInitialized = false);
			}

			// Passes true as the rude-stop argument only when timeouts are expected behaviour.
			_currentServiceHolder?.ShutdownAndWaitOperations(_timeoutBehaviour == OutprocTimeoutBehaviour.TimeoutIsExpectedBehaviour);
		}

		public int GetConsumedMemorySizeInMegabytes()
		{
			lock (_syncRoot)
			{
				if (!IsShutdown && _serviceIsInitialized)
				{
					return _currentServiceHolder.GetConsumedMemorySizeInMegabytes();
				}
			}

			return 0;
		}

		void AsyncEnsureServiceIsStarted()
		{
			// The no-op operation with unlimited time makes GetAccessTicket start the process in
			// the background.
			_jobExecuter.Add(() => this.GetAccessTicket<bool>().Operate(parameters => false, TimeSpan.MaxValue));
		}

		TResult Operate<TResult>(IServiceHolder serviceHolder, OperateParameters<IProvider> parameters, Func<OperateParameters<IProvider>, TResult> operate)
		{
			// A ticket whose time is already used up fails before the provider is touched.
			if (parameters.RemainingTime <= TimeSpan.Zero)
			{
				_componentLogger.WriteInformation("No operation will be performed because we have no time");
				throw new TimeoutException();
			}

			// The invalidator is replaced so invalidating the pooled object also tears down the
			// whole holder through InvalidateService.
			return operate(new OperateParameters<IProvider>(parameters.Object, new DelegatingPooledObjectInvalidator(() => InvalidateService(serviceHolder, parameters)), parameters.RemainingTime));
		}

		void InvalidateService(IServiceHolder serviceHolder, OperateParameters<IProvider> parameters)
		{
			_componentLogger.WriteInformation("Invalidating outproc service. Remaining timeout: " + parameters.RemainingTime);
			if (_timeoutBehaviour == OutprocTimeoutBehaviour.TimeoutIsRare)
			{
				// create dump for each timeout behaviour, apart from expected TimeoutIsExpectedBehaviour
				lock (_dumpCreatorSyncRoot)
				{
					CrashDumpCreatorHelper.CreateDumpForProcessSafely(() => serviceHolder.CreateDump("Operation timeout exceeded. Timeout: " + parameters.RemainingTime), _componentLogger);
				}
			}

			// Runs after the optional dump, so the dump sees the hung process before it is
			// destroyed; the original invalidator is called last.
			_failureStatisticsSender.SendStatistics(FailureKind.Hang, String.Empty);

			_processFailureEventSaver.SaveFailureEvent();

			AsyncDestroyServiceRudely(serviceHolder);
			parameters.Invalidator.Invalidate();
		}

		IServiceHolder StartNewService()
		{
			var serviceHolder = _serviceHolderFactory.CreateServiceHolder(OnServiceProcessExited);
			serviceHolder.StartProcess();
			return serviceHolder;
		}

		void OnServiceProcessExited(IServiceHolder destroyingService)
		{
			AsyncDestroyServiceRudely(destroyingService);

			// A restart is queued only with auto-recovery on and the controller not disposed.
			if (_autoRecovery && !IsShutdown)
			{
				AsyncEnsureServiceIsStarted();
			}
		}

		void AsyncDestroyServiceRudely(IServiceHolder destroyingService)
		{
			lock (_syncRoot)
			{
				// A holder that Reload has already replaced leaves the flag alone, so destroying
				// it does not force another start.
				if (_currentServiceHolder == destroyingService)
				{
					_serviceIsInitialized = false;
				}
			}

			_jobExecuter.Add(() => DestroyService(destroyingService, stopProcessRudely: true));
		}

		void DestroyService(IServiceHolder destroyingService, bool stopProcessRudely)
		{
			destroyingService.ShutdownAndWaitOperations(stopProcessRudely);
			_componentLogger.Write(ProcessServiceInstanceControllerEvents.ServiceWasDestroyed);
		}
	}
}
