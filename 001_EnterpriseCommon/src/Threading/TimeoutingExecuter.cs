/*
 * Runs getResult as a job on the injected executer and waits up to a timeout, then returns the
 * value, rethrows the job's exception, or falls back to getTimeoutedResult. The job reaches the
 * event through its own holder reference, separate from the one the waiting thread keeps.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class TimeoutingExecuter : ITimeoutingExecuter
	{
		public TimeoutingExecuter(IJobExecuter faultTolerantJobExecuter, ICurrentTimeProvider currentTimeProvider)
		{
			_faultTolerantJobExecuter = faultTolerantJobExecuter;
			_currentTimeProvider = currentTimeProvider;
		}

		public T TryExecute<T>(Func<T> getResult, TimeSpan getResultTimeout, Func<T> getTimeoutedResult)
		{
			using (ManualResetEvent executerScanFinishingEvent = new ManualResetEvent(false))
			{
				using (ReferenceCountedDisposableHolder<ManualResetEvent> executerScanFinishingEventReferenceCountHolder = new ReferenceCountedDisposableHolder<ManualResetEvent>(executerScanFinishingEvent, new EmptyComponentLogger()))
				{
					using (IDisposableReference<ManualResetEvent> executerSacnningEventHeld = executerScanFinishingEventReferenceCountHolder.GetReference())
					{
						IDisposableReference<ManualResetEvent> executerScanFinishingEventReference = executerScanFinishingEventReferenceCountHolder.GetReference();
						Func<T> accessResult = getTimeoutedResult;
						DateTime finishExecutionTime = _currentTimeProvider.GetCurrentUtcTime().Add(getResultTimeout);
						_faultTolerantJobExecuter.Add(() =>
						{
							using (executerScanFinishingEventReference)
							{
								try
								{
									// A TimeoutException from getResult is swallowed, leaving
									// accessResult at getTimeoutedResult as if time had run out.
									T result = getResult();
									accessResult = () => result;
								}
								catch (TimeoutException)
								{
								}
								catch (Exception exception)
								{
									// The caller gets the failure through accessResult, and the
									// job executer still sees it through the rethrow.
									accessResult = () => { throw exception; };
									throw;
								}
								finally
								{
									executerScanFinishingEventReference.Reference.Set();
								}
							}
						});
						// The deadline is checked once per second, so the wait can overrun the
						// timeout by up to a second: with 2.5 seconds it ends after the third
						// one-second wait.
						while (!executerSacnningEventHeld.Reference.WaitOne(TimeSpan.FromSeconds(1)) && _currentTimeProvider.GetCurrentUtcTime() < finishExecutionTime)
						{
						}
						return accessResult();
					}
				}
			}
		}

		private readonly IJobExecuter _faultTolerantJobExecuter;
		private readonly ICurrentTimeProvider _currentTimeProvider;
	}
}
