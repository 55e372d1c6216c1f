/*
 * Every Execute overload ends in the five-argument form, which runs the work on a pooled object
 * through the Operate extension inside ExceptionHandling.CriticalExceptionSafeHandle. Exceptions
 * passed to the handler are logged and rethrown, unless the controller state reports shutdown, in
 * which case the caller's error result is returned.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Services.ServiceProcessManagement;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// Allows transparently handling the situation when the pool is no longer available
    /// because the process is being shut down. An instance of -Controller and -Outproc
    /// is created in the same process and they share instances of the same pool. When the
    /// process if stopped, the pool gets disposed and subsequence calls will result in exceptions.
    /// </summary>
    public abstract class TolerantToShutdownObjectsPoolAdapterBase<T> where T : class
    {
        private readonly IObjectsPool<T> _objectsPool;
        private readonly IOutprocControllerStateProvider _outprocControllerStateProvider;
        private readonly ISupportInformationLogger _supportInformationLogger;

        protected TolerantToShutdownObjectsPoolAdapterBase(IObjectsPool<T> objectsPool, IOutprocControllerStateProvider outprocControllerStateProvider, ISupportInformationLogger supportInformationLogger)
        {
            _objectsPool = objectsPool;
            _outprocControllerStateProvider = outprocControllerStateProvider;
            _supportInformationLogger = supportInformationLogger;
        }

        protected void Execute(Action<T> action)
        {
            Execute(action, TimeSpan.MaxValue);
        }

        /// <summary>
        /// Wraps the action in a function returning 0, which then serves as both the error and
        /// timeout result.
        /// </summary>
        protected void Execute(Action<T> action, TimeSpan timeout)
        {
            Execute(_ =>
                    {
                        action(_);
                        return 0;
                    }, timeout, 0);
        }

        protected TResult Execute<TResult>(Func<T, TResult> func, TResult defaultValue)
        {
            return Execute(func, TimeSpan.MaxValue, defaultValue);
        }

        protected TResult Execute<TResult>(Func<T, TResult> func, TimeSpan timeout, TResult defaultValue)
        {
            // With a zero reserve the pool receives the caller's timeout unchanged, and the same
            // default is returned both on error and on timeout.
            return Execute((arg, remainingTime) => func(arg), timeout, TimeSpan.Zero, defaultValue, defaultValue);
        }

        /// <summary>
        /// infrastuctureTimeout is time reserved on top of the caller's budget: the pool wait is
        /// timeout plus the reserve, and func is passed timeout.Min(remainingTime - reserve).
        /// Example: timeout 10 s and reserve 2 s give a 12 s pool wait; with 11 s remaining, func
        /// gets timeout.Min(9 s). If no more than the reserve remains, func is skipped and
        /// timeoutResult is returned. MaxValue is passed through as is, because adding the reserve
        /// to it would throw OverflowException.
        /// </summary>
        protected TResult Execute<TResult>(Func<T, TimeSpan, TResult> func, TimeSpan timeout, TimeSpan infrastuctureTimeout, TResult errorResult, TResult timeoutResult)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(
                () => 
                    _objectsPool.Operate((item, remainingTime, invalidator) =>
                        remainingTime > infrastuctureTimeout
                            ? func(item, timeout.Min(remainingTime - infrastuctureTimeout))
                            : timeoutResult
                    , timeout == TimeSpan.MaxValue ? timeout : timeout + infrastuctureTimeout),
                e => HandleException(e, errorResult));
        }

        /// <summary>
        /// Logs the full exception text first, so the failure is recorded even when it is rethrown.
        /// </summary>
        private TResult HandleException<TResult>(Exception exception, TResult defaultValue)
        {
            _supportInformationLogger.Log(exception.ToString());
            if (!_outprocControllerStateProvider.IsShutdown)
            {
                throw exception;
            }

            return defaultValue;
        }
    }
}
