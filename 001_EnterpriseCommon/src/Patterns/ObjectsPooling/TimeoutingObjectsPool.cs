using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// Bounds every operation by the time left of its timeout. An operation that runs out of time
    /// throws TimeoutException, and its object is invalidated in the background.
    /// </summary>
    [Concurrent]
    public sealed class TimeoutingObjectsPool<TObject> : IObjectsPool<TObject> where TObject : class
    {
        private readonly IObjectsPool<TObject> _objectsPool;
        private readonly ITimeoutingExecuter _timeoutingExecuter;
        private readonly IJobExecuter _jobExecuter;

        public TimeoutingObjectsPool(IObjectsPool<TObject> objectsPool, ITimeoutingExecuter timeoutingExecuter, IJobExecuter jobExecuter)
        {
            _objectsPool = objectsPool;
            _timeoutingExecuter = timeoutingExecuter;
            _jobExecuter = jobExecuter;
        }

        public IObjectAccessTicket<TObject, TResult> GetAccessTicket<TResult>()
        {
            return new WrappedObjectAccessTicket<TObject, TResult>(_objectsPool.GetAccessTicket<TResult>(),
                (parameters, operate) => _timeoutingExecuter.TryExecute(
                    () => operate(parameters),
                    parameters.RemainingTime,
                    () =>
                    {
                        _jobExecuter.Add(parameters.Invalidator.Invalidate);
                        throw new TimeoutException("The operation on the pooled object did not finish within " + parameters.RemainingTime);
                    }));
        }
    }
}
