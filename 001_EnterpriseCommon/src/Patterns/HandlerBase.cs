using System;

namespace Enterprise.Common.Patterns
{
    /// <summary>
    /// Handle refuses an item that CanHandle does not accept; subclasses handle accepted items only.
    /// </summary>
    [Serializable]
    public abstract class HandlerBase<TItem, TResult> : IHandler<TItem, TResult>
    {
        public abstract bool CanHandle(TItem item);

        public TResult Handle(TItem item)
        {
            Guard.CheckTrue<ArgumentException>(CanHandle(item), () => new ArgumentException("The item can't be handled by " + GetType().Name));
            return GuardedHandle(item);
        }

        protected abstract TResult GuardedHandle(TItem item);
    }
}
