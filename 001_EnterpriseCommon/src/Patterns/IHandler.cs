namespace Enterprise.Common.Patterns
{
	/// <summary>
	/// Handles the items it accepts; one link of a chain of responsibility.
	/// </summary>
	public interface IHandler<in TItem, out TResult>
	{
		bool CanHandle(TItem item);

		/// <summary>
		/// Throws for an item CanHandle refuses.
		/// </summary>
		TResult Handle(TItem item);
	}
}
