/*
 * Runs actions on a wrapped SynchronizationContext, blocking with Send or queued with Post. Both
 * wrap the action so that a failure is logged and the thread is marked as inside the context while
 * it runs; Send also carries a failure back to the caller. Calls from the context's own thread can
 * be refused.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Enterprise.Common.Logging;
using ExecutionContext = System.Threading.ExecutionContext;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Utilizes the given thread for useExecuting the given action
	/// </summary>
	public class SynchronizationContextAdapter : ISynchronizationContext
	{
		public SynchronizationContextAdapter(SynchronizationContext adaptedSynchronizationContext, Boolean prohibitCallsInSynchronizationContext = false)
			: this(adaptedSynchronizationContext, new EmptyComponentLogger(), prohibitCallsInSynchronizationContext)
		{
		}

		public SynchronizationContextAdapter(SynchronizationContext adaptedSynchronizationContext, IComponentLogger logger,
			Boolean prohibitCallsInSynchronizationContext = false)
		{
			_prohibitCallsInSynchronizationContext = prohibitCallsInSynchronizationContext;
			_adaptedSynchronizationContext = adaptedSynchronizationContext;
			_logger = logger;
		}

		/// <summary>
		/// Thread-static, so true only on the thread currently running an action wrapped by an
		/// adapter.
		/// </summary>
		public static Boolean IsInsideSynchronizationContext => _isInsideSynchronizationContext;

		public void Dispose()
		{
		}

		public void Send(Action action)
		{
			CheckIfCalledInSynchronizationContext();
			Action wrappedAction = WrapExecutingAction(action);
			Action rethrowExceptionIfAny = Actions.DoNothing;
			try
			{
				// The handler given to CriticalExceptionSafeHandle stores a closure that is thrown
				// on the caller's thread after Send returns, wrapping the exception in
				// ApplicationException.
				_adaptedSynchronizationContext.Send(_ =>
					ExceptionHandling.CriticalExceptionSafeHandle(wrappedAction, exception =>
						rethrowExceptionIfAny = () => { throw new ApplicationException("Exception occured in synchronization context.", exception); }
					),
					null
				);
			}
			catch (InvalidAsynchronousStateException exception)
			{
				// InvalidAsynchronousStateException means the context's target thread no longer
				// exists; callers see it as a disposed object.
				throw new ObjectDisposedException(exception.Message, exception);
			}
			rethrowExceptionIfAny();
		}

		public void Post(Action action)
		{
			CheckIfCalledInSynchronizationContext();
			Action wrappedAction = WrapExecutingAction(action);
			// No result or failure comes back; a failing action is logged and rethrown on the
			// context's thread.
			_adaptedSynchronizationContext.Post(_ => wrappedAction(), null);
		}

		private void CheckIfCalledInSynchronizationContext()
		{
			// Refuses only when the calling thread's current context is the adapted one and
			// prohibition was requested at construction.
			if (SynchronizationContext.Current == _adaptedSynchronizationContext && _prohibitCallsInSynchronizationContext)
				throw new InvalidOperationException("Usage in synchronization context is prohibited.");
		}

		private Action WrapExecutingAction(Action action)
		{
			return () =>
			{
				try
				{
					_isInsideSynchronizationContext = true;
					action();
				}
				catch (Exception exception)
				{
					_logger.WriteException(exception);
					throw;
				}
				finally
				{
					_isInsideSynchronizationContext = false;
				}
			};
		}

		private readonly SynchronizationContext _adaptedSynchronizationContext;
		private readonly IComponentLogger _logger;
		private readonly Boolean _prohibitCallsInSynchronizationContext;

		[ThreadStatic] private static Boolean _isInsideSynchronizationContext;
	}
}
