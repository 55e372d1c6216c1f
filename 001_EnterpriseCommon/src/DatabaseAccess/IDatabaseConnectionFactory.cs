/*
 * Central source of database access for one connection string. It provides opened connections,
 * sync or async, and three kinds of executer. The transaction-scoped executer defaults to the
 * ReadCommitted isolation level.
 */
using System.Data.Common;
using System.Threading.Tasks;
using System.Transactions;

namespace Enterprise.Common.DatabaseAccess
{
    public interface IDatabaseConnectionFactory
    {
        string ConnectionString { get; }

        System.Data.IDbConnection CreateOpenedConnection();

        Task<DbConnection> CreateOpenedConnectionAsync();

        IDatabaseExecuter CreateDatabaseExecuter();

        IAsyncDatabaseExecuter CreateAsyncDatabaseExecuter();

        ITransactionalDatabaseExecuter CreateTransactionScopedDatabaseExecuter(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted);
    }
}
