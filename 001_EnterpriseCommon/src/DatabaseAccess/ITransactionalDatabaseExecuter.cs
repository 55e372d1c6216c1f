namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
    /// An executer inside a transaction; disposing without Complete rolls back.
    /// </summary>
    public interface ITransactionalDatabaseExecuter : IDatabaseExecuter
    {
        void Complete();
    }
}
