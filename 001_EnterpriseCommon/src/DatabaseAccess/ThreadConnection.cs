using System;
using System.Data;
using System.Data.SqlClient;

namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
    /// Provides access to the connection associated with a thread.
    /// </summary>
    public sealed class ThreadConnection : IThreadConnection
    {
        #region Contexts invariant maintenance.

        /// <summary>
        /// Each thread holds one connection and a count of nested ThreadConnection instances
        /// sharing it. The first instance opens it, and the last one to dispose closes it.
        /// </summary>
        [ThreadStatic]
        private static IDbConnection _connection;
        [ThreadStatic]
        private static int _entriesCount;

        /// <summary>
        /// Provides checking for thread connection invariants contexts and invalid states.
        /// </summary>
        private static void CheckAndFixThreadConnectionInvariant()
        {
            bool isConnectionValid = true;
            string errorMessage = string.Empty;

            IDbConnection possiblyHangingConnection = _connection;

            // A connection without owners means a previous owner did not dispose it through this
            // class.
            if (_entriesCount == 0 && possiblyHangingConnection != null)
            {
                isConnectionValid = false;
                errorMessage = "Invalid thread connection state. Thread has a connection while it should not.";
            }

            if (possiblyHangingConnection != null)
            {
                if (possiblyHangingConnection.State == ConnectionState.Closed || possiblyHangingConnection.State == ConnectionState.Broken)
                {
                    isConnectionValid = false;
                    errorMessage = "Invalid thread connection state. Thread has connection in invalid state " + possiblyHangingConnection.State;
                }
            }

            if (isConnectionValid)
            {
                return;
            }

            // Invalid state indicates an internal error, fix and go down.

            _connection = null;
            _entriesCount = 0;

            // Runs after the fields are reset, so the thread is clean even if Dispose throws.
            possiblyHangingConnection.Dispose();

            throw new InvariantViolationException(errorMessage);
        }

        #endregion

        #region Constructors and destructor.

        private static IDbConnection CreateOpenedConnection(IDatabaseConnectionFactory connectionFactory)
        {
            IDbConnection sqlConnection = connectionFactory.CreateOpenedConnection();
            AdvancedGuard.CheckValuesNotNull(new { sqlConnection });
            return sqlConnection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadConnection"/> class.
        /// </summary>
        /// <param name="connectionFactory">Connection factory, that opens a database connection that is to be bound to the new instance.</param>
        public ThreadConnection(IDatabaseConnectionFactory connectionFactory)
        {
            CheckAndFixThreadConnectionInvariant();

            // Nested instances on the same thread share the connection already open.
            if (_connection == null)
            {
                _connection = CreateOpenedConnection(connectionFactory);
			}
			_entriesCount++;
        }

        #endregion

        #region IThreadConnection Members.

        /// <summary>
        /// Gets the thread connection, opening it if it is closed.
        /// </summary>
        public IDbConnection Connection
        {
            get
            {
                // Only Closed reopens; a Broken connection is returned as it is.
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }

                return _connection;
            }
        }

        #endregion

        #region IDisposable Members.

        /// <summary>
        /// Disposal must happen on the creating thread, because the state is per thread. Disposing
        /// an instance twice decrements the count twice.
        /// </summary>
        public void Dispose()
        {
            // The last owner disposes; the finally block resets the state even if Dispose throws.
            if (_entriesCount <= 1)
            {
                try
                {
                    if (_connection != null)
                    {
                        // Connection is not destroyed, but returned to the pool.
                        _connection.Dispose();
                    }
                }
                finally
                {
                    _connection = null;
                    _entriesCount = 0;
                }
            }
            else
            {
                _entriesCount--;
            }
        }

        #endregion
    }
}
