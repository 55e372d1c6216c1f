using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// What an operation on a lent object gets: the object, its invalidator and the time left of
    /// the operation's timeout.
    /// </summary>
    public sealed class OperateParameters<TObject> where TObject : class
    {
        public OperateParameters(TObject obj, IPooledObjectInvalidator invalidator, TimeSpan remainingTime)
        {
            Object = obj;
            Invalidator = invalidator;
            RemainingTime = remainingTime;
        }

        public TObject Object { get; }

        public IPooledObjectInvalidator Invalidator { get; }

        public TimeSpan RemainingTime { get; }
    }
}
