/*
 * Sits between a manual time controller and code that reads the execution context. ShiftTime first
 * records whether the caller's context is defined and what it is, then shifts time. Anything
 * querying this object as an IExecutionContextGetter, such as
 * ExecutionContextAwareDelayedJobExecutorWrapper, therefore sees the context of the last ShiftTime
 * caller. Until ShiftTime is called, it reports no defined context. FreezeTime and UnfreezeTime
 * only delegate and leave the snapshot unchanged.
 */
using System;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;

namespace Enterprise.Common
{
  public sealed class ExecutionContextAwareManualDrivenTimeController : IExecutionContextGetter, IManualTimeController
  {
    private bool _isCurrentExecutionContextDefined;
    private string _currentExecutionContext;

    private readonly IExecutionContextManager _executionContextManager;
    private readonly IManualTimeController _timeController;

    public ExecutionContextAwareManualDrivenTimeController(IExecutionContextManager executionContextManager,
      IManualTimeController timeController)
    {
      _executionContextManager = executionContextManager;
      _timeController = timeController;
      _currentExecutionContext = string.Empty;
    }

    public bool IsCurrentExecutionContextDefined
    {
      get { return _isCurrentExecutionContextDefined; }
    }

    public string GetCurrentExecutionContext()
    {
      return _currentExecutionContext;
    }

    /// <summary>
    /// The creator is ignored, and the recorded snapshot is returned as is.
    /// </summary>
    public string GetCurrentExecutionContext(Func<string> contextCreator)
    {
      return _currentExecutionContext;
    }

    public void ShiftTime(TimeSpan offset)
    {
      _isCurrentExecutionContextDefined = _executionContextManager.IsCurrentExecutionContextDefined;
      _currentExecutionContext = _executionContextManager.GetCurrentExecutionContext();
      _timeController.ShiftTime(offset);
    }

    public void FreezeTime()
    {
      _timeController.FreezeTime();
    }

    public void UnfreezeTime()
    {
      _timeController.UnfreezeTime();
    }
  }
}
