/*
 * Decorates an ISynchronizationContext so that an action given to Send or Post runs under the
 * execution context that was current on the calling thread at the time of the call.
 */
using System;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;

namespace Enterprise.Common.Threading
{
    public sealed class ExecutionContextAwareSyncronizationContext : ISynchronizationContext
    {
        private readonly ISynchronizationContext _wrapped;
        private readonly IExecutionContextManager _executionContextManager;

        public ExecutionContextAwareSyncronizationContext(ISynchronizationContext wrapped, IExecutionContextManager executionContextManager)
        {
            _wrapped = wrapped;
            _executionContextManager = executionContextManager;
        }

        public void Dispose()
        {
            _wrapped.Dispose();
        }

        public void Send(Action action)
        {
            Execute(_wrapped.Send, action);
        }

        public void Post(Action action)
        {
            Execute(_wrapped.Post, action);
        }

        private void Execute(Action<Action> outer, Action inner)
        {
            // When the caller has no context, the action first clears whatever context the target
            // thread holds, so it never runs under a leftover one.
            if (!_executionContextManager.IsCurrentExecutionContextDefined)
            {
                outer(() =>
                    {
                        _executionContextManager.ClearExecutionContext();
                        inner();
                    });

                return;
            }

            // Captured now, on the caller's thread, because the wrapped context may run the action
            // later on another thread.
            var executionContext = _executionContextManager.GetCurrentExecutionContext();

            outer(() =>
                {
                    _executionContextManager.SetExecutionContext(executionContext);

                    try
                    {
                        inner();
                    }
                    finally
                    {
                        // Cleared in finally so the target thread does not keep the caller's
                        // context after the action, even when the action throws.
                        _executionContextManager.ClearExecutionContext();
                    }
                });
        }
    }
}
