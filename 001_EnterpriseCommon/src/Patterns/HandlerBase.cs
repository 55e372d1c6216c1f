using System;

namespace Enterprise.Common.Patterns
{
	/// <summary>
	/// Checks CanHandle before handing the item to GuardedHandle.
	/// </summary>
	[Serializable]
	public abstract class HandlerBase<TItem, TResult> : IHandler<TItem, TResult>
	{
		public abstract bool CanHandle(TItem item);

		public TResult Handle(TItem item)
		{
			Guard.CheckTrue<ArgumentException>(CanHandle(item), () => new ArgumentException($"{GetType().Name} can't handle {item}.", nameof(item)));
			return GuardedHandle(item);
		}

		protected abstract TResult GuardedHandle(TItem item);
	}
}
