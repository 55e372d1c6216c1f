namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
    /// A thread connection inside a transaction scope; disposing without Complete rolls back.
    /// </summary>
    public interface ITransactionScopedThreadConnection : IThreadConnection
    {
        void Complete();
    }
}
