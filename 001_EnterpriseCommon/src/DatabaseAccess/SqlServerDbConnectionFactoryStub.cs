/*
 * Satisfies IDatabaseConnectionFactory without touching any database: the connection string is
 * empty and every factory method fails.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Transactions;

namespace Enterprise.Common.DatabaseAccess {
    /// <summary>
    /// Class to be used in unit test and all other places where we need implementation of 
    /// IDatabaseConnectionFactory interface but we don't want to use a real one
    /// </summary>
    public sealed class SqlServerDbConnectionFactoryStub : IDatabaseConnectionFactory {
        public string ConnectionString {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// This method and both executer methods throw NotSupportedException, so any code path that
        /// really tries to reach a database fails at once.
        /// </summary>
        public IDbConnection CreateOpenedConnection() {
            throw new NotSupportedException();
        }

        public Task<DbConnection> CreateOpenedConnectionAsync() {
            throw new NotSupportedException();
        }

        public IDatabaseExecuter CreateDatabaseExecuter() {
            throw new NotSupportedException();
        }

        public IAsyncDatabaseExecuter CreateAsyncDatabaseExecuter() {
            throw new NotSupportedException();
        }

        public ITransactionalDatabaseExecuter CreateTransactionScopedDatabaseExecuter(System.Transactions.IsolationLevel isolationLevel) {
            throw new NotSupportedException();
        }
    }
}
