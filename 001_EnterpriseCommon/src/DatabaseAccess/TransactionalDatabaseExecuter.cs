using Enterprise.Common.Logging;

namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
	/// Executes queries for a database using a thread connection in transaction mode.
	/// </summary>
	public sealed class TransactionalDatabaseExecuter : DatabaseExecuter, ITransactionalDatabaseExecuter
	{
		#region Private fields.

		private readonly ITransactionScopedThreadConnection _connection;

		#endregion

		#region Constructors and destructor.

		/// <summary>
		/// The connection is read once here, so the base executer uses the transaction's thread
		/// connection.
		/// </summary>
		public TransactionalDatabaseExecuter(ITransactionScopedThreadConnection connection, IVerboseLogger logger) : base(connection.Connection, logger)
		{
			_connection = connection;
		}

		#endregion

		#region ITransactionalDatabaseExecuter Members.

        /// <summary>
        /// Applies transaction.
        /// </summary>
        public void Complete()
        {
            _connection.Complete();
        }

		#endregion

		#region IDisposable Members.

        /// <summary>
        /// Releases thread connection.
        /// </summary>
		public override void Dispose()
		{
			_connection.Dispose();
		}

		#endregion
	}
}
