/*
 * Wraps an invalidation action as an IPooledObjectInvalidator, sending each Invalidate call
 * through one OnceDoer.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    public sealed class DelegatingPooledObjectInvalidator : IPooledObjectInvalidator
    {
        private readonly Action _invalidate;
        public DelegatingPooledObjectInvalidator(Action invalidate)
        {
            // The OnceDoer is captured by the lambda, so every Invalidate on this instance shares
            // the same one.
            var onceDoer = new OnceDoer();
            _invalidate = () => onceDoer.DoOnce(invalidate);
        }

        public void Invalidate()
        {
            _invalidate();
        }
    }
}
