namespace Enterprise.Common.Patterns
{
    /// <summary>
    /// A link of a handler chain: tells whether it takes an item and handles it.
    /// </summary>
    public interface IHandler<in TItem, out TResult>
    {
        bool CanHandle(TItem item);

        TResult Handle(TItem item);
    }
}
