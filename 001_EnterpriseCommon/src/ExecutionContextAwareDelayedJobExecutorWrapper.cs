/*
 * Decorates another delayed-job executor so that each job runs under an execution context. The job
 * is wrapped before it is handed to the inner executor. The context is read from the getter when
 * the job fires, not when it is scheduled. If the getter then reports no defined context, the job
 * runs without any context being set.
 */
using System;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
  public sealed class ExecutionContextAwareDelayedJobExecutorWrapper : IDelayedJobExecuter
  {
    private readonly IDelayedJobExecuter _jobExecuter;
    private readonly IExecutionContextGetter _executionContextGetter;
    private readonly IExecutionContextManager _executionContextManager;

    public ExecutionContextAwareDelayedJobExecutorWrapper(IDelayedJobExecuter jobExecuter, IExecutionContextGetter executionContextGetter,
      IExecutionContextManager executionContextManager)
    {
      _jobExecuter = jobExecuter;
      _executionContextGetter = executionContextGetter;
      _executionContextManager = executionContextManager;
    }

    public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
    {
      return _jobExecuter.AddDelayedJob(delay, WrapActionWithContext(action));
    }

    private Action WrapActionWithContext(Action action)
    {
      return () =>
      {
        if (_executionContextGetter.IsCurrentExecutionContextDefined)
        {
          _executionContextManager.SetExecutionContext(_executionContextGetter.GetCurrentExecutionContext());
        }

        action();
      };
    }
  }
}
