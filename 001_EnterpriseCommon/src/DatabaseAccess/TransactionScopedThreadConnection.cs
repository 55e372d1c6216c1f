using System.Data;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;

using IsolationLevel = System.Transactions.IsolationLevel;

namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
	/// Thread connection is complemented with transaction scope.
	/// </summary>
	public sealed class TransactionScopedThreadConnection : ITransactionScopedThreadConnection
	{
		#region Private fields.

		private readonly IThreadConnection _threadConnection;
		private readonly TransactionScope _transaction;

		#endregion

		#region Constructors and destructor.

        /// <summary>
        /// Creates instance of TransactionScopedThreadConnection class.
        /// </summary>
        /// <param name="databaseConnectionFactory">DB connection factory.</param>
        /// <param name="isolationLevel">Transaction isolation level.</param>
        /// <exception cref="DatabaseException">A database exception occurred.</exception>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The connection is to be disposed in the class constructed.")]
        public TransactionScopedThreadConnection(IDatabaseConnectionFactory databaseConnectionFactory, IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
		{
			// The scope must be created before the connection opens so the connection enlists in
			// the ambient transaction.
			_transaction = new TransactionScope(TransactionScopeOption.Required,
												new TransactionOptions { IsolationLevel = isolationLevel, Timeout = DatabaseAccessConstants.DefaultTimeout });
			try
			{
				_threadConnection = new ThreadConnection(databaseConnectionFactory);
			}
			catch
			{
				// Prevents a dangling ambient scope when opening the connection fails.
				_transaction.Dispose();
				throw;
			}
		}

		#endregion

		#region ITransactionScopedThreadConnection Members.

        /// <summary>
        /// Gets the thread connection.
        /// </summary>
		public IDbConnection Connection
		{
			get
			{
				return _threadConnection.Connection;
			}
		}

        /// <summary>
        /// Marks the transaction as completed.
        /// </summary>
		public void Complete()
		{
			_transaction.Complete();
		}

		#endregion

		#region IDisposable Members.

        /// <summary>
        /// Rolls back transaction and closes connection.
        /// </summary>
		public void Dispose()
		{
			// The connection is released before the scope ends, which is the reverse of creation
			// order as TransactionScope nesting requires.
			_threadConnection.Dispose();
			_transaction.Dispose();
		}

		#endregion
	}
}
