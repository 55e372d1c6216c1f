/*
 * Builds a SQL Server connection string and hands out opened connections and executers over it.
 * Public constructors take ConnectionParameters and funnel into a private one that joins key=value
 * pieces, while CreateForServer builds a server-only string with integrated security. Connections
 * come from the static ProviderFactory. A failed open is disposed and rethrown as
 * DatabaseException, whose message carries the connection string only when it holds no SQL
 * credentials. Synchronous executers share the thread's connection through ThreadConnection,
 * optionally wrapped by an aspect applier, and the transactional one adds a TransactionScope.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Transactions;

using Enterprise.Common.Aop;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Enterprise.Common.DatabaseAccess
{
	public sealed class SqlServerDbConnectionFactory : IDatabaseConnectionFactory
	{
		private readonly IResourceProvider _resourceProvider;
		private readonly IVerboseLogger _verboseLogger;
		private readonly IAspectApplier _databaseExecuterAspectApplier;
		/// <summary>
		/// Set from ConnectionParameters.UseSqlUser, and false from CreateForServer; when true,
		/// error messages get an empty string in place of the connection string, so the password
		/// stays out of them.
		/// </summary>
		private readonly bool _doesConnectionStringContainSqlUser;

		public SqlServerDbConnectionFactory(
			ConnectionParameters connectionParameters,
			IResourceProvider resourceProvider,
			IVerboseLogger verboseLogger) : this(connectionParameters, resourceProvider, verboseLogger, new NoAspectApplier())
		{
		}

		/// <summary>
		/// An empty mirror name and a null timeout leave the Failover Partner and Connection
		/// Timeout keys out of the string entirely.
		/// </summary>
		public SqlServerDbConnectionFactory(
			ConnectionParameters connectionParameters,
			IResourceProvider resourceProvider,
			IVerboseLogger verboseLogger,
            IAspectApplier databaseExecuterAspectApplier) : this(connectionParameters, string.Empty, null, resourceProvider, verboseLogger, databaseExecuterAspectApplier)
		{
		}

		public SqlServerDbConnectionFactory(
			ConnectionParameters connectionParameters,
			string mirrorSqlServerName,
			int? connectionTimeoutInSeconds,
			IResourceProvider resourceProvider,
			IVerboseLogger verboseLogger) : this(connectionParameters, mirrorSqlServerName, connectionTimeoutInSeconds, resourceProvider, verboseLogger, new NoAspectApplier())
		{
		}

		private SqlServerDbConnectionFactory(
			ConnectionParameters connectionParameters,
			string mirrorSqlServerName,
			int? connectionTimeoutInSeconds,
			IResourceProvider resourceProvider,
			IVerboseLogger verboseLogger,
			IAspectApplier databaseExecuterAspectApplier)
				: this(MakeConnectionString(connectionParameters, mirrorSqlServerName, connectionTimeoutInSeconds),
				resourceProvider, verboseLogger, databaseExecuterAspectApplier, connectionParameters.UseSqlUser)
		{
		}

		private SqlServerDbConnectionFactory(
            string connectionString,
            IResourceProvider resourceProvider,
            IVerboseLogger verboseLogger,
			IAspectApplier databaseExecuterAspectApplier,
			bool doesConnectionStringContainSqlUser)
        {
            _resourceProvider = resourceProvider;
            _verboseLogger = verboseLogger;
            ConnectionString = connectionString;
			_databaseExecuterAspectApplier = databaseExecuterAspectApplier;
			_doesConnectionStringContainSqlUser = doesConnectionStringContainSqlUser;
        }

	    public string ConnectionString { get; }

		/// <summary>
		/// Makes the connections; SqlClient unless a run points it elsewhere (the tests point it
		/// at the PostgreSQL stand-in).
		/// </summary>
		public static DbProviderFactory ProviderFactory { get; set; } = SqlClientFactory.Instance;

	    /// <exception cref="DatabaseException">A database exception occurred.</exception>
		public System.Data.IDbConnection CreateOpenedConnection()
		{
			// The connection is disposed before the rethrow, so a failed open leaves nothing
			// behind. Only DbException is wrapped, and errors from CreateConnection happen before
			// the try and pass through unchanged.
			var openedConnection = CreateConnection();
			try
			{
				openedConnection.Open();
				return openedConnection;
			}
			catch (DbException caughtException)
			{
				openedConnection.Dispose();
				string exceptionMessage = _resourceProvider.GetString_Error_ExtendedDbExceptionMessage(_doesConnectionStringContainSqlUser ? string.Empty : ConnectionString, caughtException.Message);
				throw new DatabaseException(exceptionMessage, caughtException);
			}
		}

		/// <summary>
		/// Same contract as CreateOpenedConnection; the caller owns the returned connection and
		/// must dispose it.
		/// </summary>
		public async Task<DbConnection> CreateOpenedConnectionAsync()
		{
			var openedConnection = CreateConnection();
			try
			{
				await openedConnection.OpenAsync();
				return openedConnection;
			}
			catch (DbException caughtException)
			{
				openedConnection.Dispose();
				string exceptionMessage = _resourceProvider.GetString_Error_ExtendedDbExceptionMessage(_doesConnectionStringContainSqlUser ? string.Empty : ConnectionString, caughtException.Message);
				throw new DatabaseException(exceptionMessage, caughtException);
			}
		}

		/// <summary>
		/// ProviderFactory is static, so changing it affects the later connections of every factory
		/// instance; the connection string is assigned unchanged.
		/// </summary>
		private DbConnection CreateConnection()
		{
			string connectionString = Guard.GetNotEmpty(ConnectionString, nameof(ConnectionString));
			var connection = ProviderFactory.CreateConnection();
			connection.ConnectionString = connectionString;
			return connection;
		}

		public IDatabaseExecuter CreateDatabaseExecuter()
		{
			// ThreadConnection reuses the thread's open connection and calls
			// CreateOpenedConnection only when the thread has none. It counts entries and disposes
			// the shared connection when the last one is disposed.
			return _databaseExecuterAspectApplier.Apply<IDatabaseExecuter>(new DatabaseExecuter(new ThreadConnection(this), _verboseLogger));
		}

		public IAsyncDatabaseExecuter CreateAsyncDatabaseExecuter()
		{
			return new AsyncDatabaseExecuter(_verboseLogger);
		}

		public ITransactionalDatabaseExecuter CreateTransactionScopedDatabaseExecuter(IsolationLevel isolationLevel)
		{
		    // The TransactionScope is created before ThreadConnection, so a connection opened here
		    // opens inside the ambient transaction, while one the thread already holds is reused
		    // as it was opened. If opening fails, the scope is disposed and the exception
		    // propagates.
		    var transactionScopedConnection = new TransactionScopedThreadConnection(this, isolationLevel);

			return new TransactionalDatabaseExecuter(transactionScopedConnection, _verboseLogger);
		}

		public static SqlServerDbConnectionFactory CreateForServer(
            [NotEmpty] string sqlServerName,
            IResourceProvider resourceProvider,
            IVerboseLogger verboseLogger,
            string additionalConnectionParameters = "")
		{
		    // The string holds only Integrated Security=SSPI, the Data Source and any additional
		    // parameters, with no Initial Catalog, so connections land in the login's default
		    // database.
		    string lConnectionString = MakeConnectionStringFromParameters(MakeAuthenticationModeParameter(), MakeSqlServerNameParameter(sqlServerName), additionalConnectionParameters);

			return new SqlServerDbConnectionFactory(lConnectionString, resourceProvider, verboseLogger, new NoAspectApplier(), false);
		}

		#region Connection string members.

        /// <summary>
        /// For server db1, database App, no mirror, timeout 30 and integrated security, the result
        /// is Data Source=db1;Initial Catalog=App;Connection Timeout=30;Integrated Security=SSPI,
        /// followed by the additional parameters when they are not empty.
        /// </summary>
        private static string MakeConnectionString(ConnectionParameters connectionParameters, string mirrorSqlServerName, int? connectionTimeoutInSeconds)
        {
            string lConnectionString = MakeConnectionStringFromParameters(
				                           MakeSqlServerNameParameter(connectionParameters.ServerName),
				                           MakeDatabaseNameParameter(connectionParameters.DatabaseName),
				                           MakeMirrorSqlNameParameter(mirrorSqlServerName),
				                           MakeConnectionTimeoutParameter(connectionTimeoutInSeconds),
				                           connectionParameters.UseSqlUser ? MakeAuthenticationModeParameterWithSqlUser(connectionParameters.SqlUser, connectionParameters.SqlUserPassword) : MakeAuthenticationModeParameter(),
				                           connectionParameters.AdditionalParameters);

			return lConnectionString;
        }

		private static string MakeMirrorSqlNameParameter(string mirrorSqlServerName)
        {
			// A null or empty mirror name gives an empty piece, which
			// MakeConnectionStringFromParameters drops.
			if (mirrorSqlServerName.IsNullOrEmpty())
            {
                return string.Empty;
            }
            return "Failover Partner=" + mirrorSqlServerName;
        }

		private static string MakeSqlServerNameParameter(string sqlServerName)
		{
			return "Data Source=" + sqlServerName;
		}

		private static string MakeDatabaseNameParameter(string databaseName)
		{
			return "Initial Catalog=" + databaseName;
		}

		private static string MakeAuthenticationModeParameter()
		{
			return "Integrated Security=SSPI";
		}

		private static string MakeAuthenticationModeParameterWithSqlUser(string sqlUserName, string sqlUserPassword)
		{
			// Values are quoted by the builder, so special characters stay inside their values.
			var builder = new DbConnectionStringBuilder();
			// A null user or password becomes an empty value, so the key is still present.
			builder["User Id"] = sqlUserName ?? string.Empty;
			builder["Password"] = sqlUserPassword ?? string.Empty;
			return builder.ConnectionString;
		}

		private static string MakeConnectionTimeoutParameter(int? connectionTimeoutInSeconds)
		{
			// InvariantCulture keeps the number in plain digits whatever the current culture.
			return connectionTimeoutInSeconds == null ?
				string.Empty : "Connection Timeout=" + connectionTimeoutInSeconds.Value.ToString(CultureInfo.InvariantCulture);
		}

		private static string MakeConnectionStringFromParameters(params string[] parameters)
		{
			// Empty pieces are dropped so that no empty segment such as ;; appears between keys.
			return parameters.Where(parameter => parameter != string.Empty).JoinToString(";");
		}

		#endregion
	}
}
