using System;
using System.Linq;

namespace Enterprise.Common.Patterns
{
    /// <summary>
    /// A chain of handlers: the first one that can handle an item handles it.
    /// </summary>
    [Serializable]
    public sealed class FirstHandlingAggregatingHandler<TItem, TResult> : HandlerBase<TItem, TResult>
    {
        private readonly IHandler<TItem, TResult>[] _handlers;

        public FirstHandlingAggregatingHandler(params IHandler<TItem, TResult>[] handlers)
        {
            _handlers = handlers;
        }

        public override bool CanHandle(TItem item)
        {
            return _handlers.Any(handler => handler.CanHandle(item));
        }

        protected override TResult GuardedHandle(TItem item)
        {
            return _handlers.First(handler => handler.CanHandle(item)).Handle(item);
        }
    }
}
