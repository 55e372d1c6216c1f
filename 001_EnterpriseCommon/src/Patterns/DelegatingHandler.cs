/*
 * Adapts a pair of delegates into a HandlerBase: CanHandle forwards the item to the predicate and
 * GuardedHandle forwards it to the handling function, returning each result unchanged.
 */
using System;

namespace Enterprise.Common.Patterns
{
    public sealed class DelegatingHandler<TItem, TResult> : HandlerBase<TItem, TResult>
    {
        private readonly Func<TItem, bool> _canHandle;
        private readonly Func<TItem, TResult> _handle;
        public DelegatingHandler(Func<TItem, bool> canHandle, Func<TItem, TResult> handle)
        {
            _canHandle = canHandle;
            _handle = handle;
        }

        /// <summary>
        /// Supplies Functions.GetTrue as the predicate, so CanHandle's answer comes from that
        /// shared function.
        /// </summary>
        public DelegatingHandler(Func<TItem, TResult> handle)
            : this(Functions.GetTrue, handle)
        {
        }

        public override bool CanHandle(TItem item)
        {
            return _canHandle(item);
        }

        protected override TResult GuardedHandle(TItem item)
        {
            return _handle(item);
        }
    }
}
