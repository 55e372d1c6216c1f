/*
 * Runs synchronous SQL on one IDbConnection and logs each command with its parameters and elapsed
 * time. Commands are built by the CreateCommand overloads, which open a closed connection on first
 * use and default the timeout to one day, and then run through ExecuteLogged for timing and
 * logging. Readers stream rows lazily, scripts are split and run piece by piece, and DDL scripts
 * run under a serializable transaction scope and an exclusive application lock. Dispose releases
 * the IThreadConnection when one was given, else the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Enterprise.Common.Aop;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Enterprise.Common.DatabaseAccess
{
	public class DatabaseExecuter : IDatabaseExecuter
	{
		private readonly IDbConnection _dbConnection;
		private readonly IVerboseLogger _logger;
		/// <summary>
		/// Set only by the IThreadConnection constructor; it decides what Dispose releases.
		/// </summary>
		private readonly IThreadConnection _threadConnection;

		public DatabaseExecuter(IDbConnection dbConnection, IComponentLogger logger)
			: this(dbConnection, new TrivialVerboseLogger(logger))
		{
		}

		public DatabaseExecuter(IThreadConnection threadConnection, IVerboseLogger logger)
			: this(threadConnection.Connection, logger)
		{
			_threadConnection = threadConnection;
		}

		public DatabaseExecuter(IDbConnection dbConnection, IVerboseLogger logger)
		{
			_dbConnection = dbConnection;
			_logger = logger;
		}

		public string Database => _dbConnection.Database;

		/// <summary>
		/// Both this and ConnectedInstanceName report an empty string for connections that are not
		/// SqlConnection.
		/// </summary>
		public string ServerVersion => _dbConnection is SqlConnection ? ((SqlConnection)_dbConnection).ServerVersion : string.Empty;

		public string ConnectedInstanceName => _dbConnection is SqlConnection ? ((SqlConnection)_dbConnection).DataSource : string.Empty;

		public int ExecuteNonQuery(string commandText, params SqlParameterData[] commandParameters)
		{
			return this.ExecuteLogged(
				commandText,
				commandParameters,
				() => DatabaseUtilities.ExecuteNonQuery(_dbConnection, commandText, commandParameters));
		}

		public void ExecuteSqlScript(string sqlScript)
		{
			// Each piece becomes its own command with no parameters and the default timeout, and
			// the pieces run in order; an exception stops the remaining pieces.
			var sqlCommands = DatabaseUtilities.SplitSqlScript(sqlScript);

			foreach (var sqlCommand in sqlCommands)
			{
				using (var command = CreateCommand(sqlCommand))
					ExecuteLogged(
						sqlCommand,
						() => command.ExecuteNonQuery());
			}
		}

		public void ExecuteDdlScript(string sqlScript)
		{
			DatabaseUtilities.ExecuteInTransactionScope(System.Transactions.IsolationLevel.Serializable, () =>
			{
				// The explicit transaction is opened before the lock so that sp_getapplock, with
				// its default transaction ownership, holds the lock until COMMIT TRAN.
				ExecuteSqlScript("BEGIN TRAN");

				// Any return code other than 0 or 1 is raised as a severity 16 error, which
				// surfaces as an exception and stops the following script calls.
				ExecuteSqlScript(
					"DECLARE @Result int;" +
					"EXEC @Result = sp_getapplock @Resource = 'KSHDDL', @LockMode = 'Exclusive';" +
					"IF @Result NOT IN (0, 1) BEGIN RAISERROR (N'Failed to acquire lock, result: %i', 16, 1, @Result); END");

				ExecuteSqlScript(sqlScript);
				ExecuteSqlScript("COMMIT TRAN");
			});
		}

		public T DefaultableExecuteScalar<T>(string commandText, SqlParameterData[] commandParameters, Func<T> getDefaultValue)
		{
			using (var command = CreateCommand(commandText, commandParameters))
			{
				var scalarResult = this.ExecuteLogged(commandText, commandParameters, command.ExecuteScalar);
				// Null or DBNull calls getDefaultValue; otherwise the boxed value is cast
				// directly, so for example a bigint column read as int throws InvalidCastException
				// because a boxed long cannot be unboxed to int.
				return scalarResult != null && !(scalarResult is DBNull) ? (T)scalarResult : getDefaultValue();
			}
		}

		public void ChangeDatabase(string databaseName)
		{
			_dbConnection.ChangeDatabase(databaseName);
		}

		public IEnumerable<TResult> ExecuteReader<TResult>(
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, TResult> getResult,
			TimeSpan commandTimeout,
			CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			// ExecuteReader is an iterator: nothing here, including opening the connection and
			// creating this Guid, runs until the caller enumerates the result, and the command and
			// reader stay open until enumeration ends or the enumerator is disposed.
			var id = Guid.NewGuid();

			LogQueryWithReaderStarted(sqlCommand, sqlCommandParameters, id);
			using (var command = CreateCommand(sqlCommand, sqlCommandParameters))
			{
				command.CommandTimeout = (int)commandTimeout.TotalSeconds;
				using (var reader = ExecuteReaderAndMeasure(id, command, commandBehavior))
				{
					while (reader.Read())
						yield return getResult(reader);
				}
			}


			// Logged only when the caller enumerates to the end.
			_logger.Write(() => $"Sql with id {id} executed");
		}

		public T ExecuteFirstOrEmptyReader<T>(
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, T> extractResult,
			Func<T> getEmptyResult)
		{
			// Only the first row is read; the command and reader are disposed before returning, so
			// extractResult must copy what it needs.
			using (var command = CreateCommand(sqlCommand, sqlCommandParameters))
			using (var reader = ExecuteLogged(sqlCommand, sqlCommandParameters, () => command.ExecuteReader()))
				return reader.Read() ? extractResult(reader) : getEmptyResult();
		}

		public virtual void Dispose()
		{
			// With an IThreadConnection the connection is released through it and _dbConnection is
			// left alone; otherwise the connection itself is disposed.
			_threadConnection.DisposeIfDisposable();
			if (_threadConnection == null)
				_dbConnection.DisposeIfDisposable();
		}

		private IDataReader ExecuteReaderAndMeasure(Guid id, IDbCommand command, CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			var timer = new ExecutionTimer();
			var result = timer.MeasuredExecute(() => command.ExecuteReader(commandBehavior));

			_logger.Write(() => $"Sql query with {id} reader created time spent {timer.ElapsedTime}");

			return result;
		}

		private void LogQueryWithReaderStarted(string sqlCommand, SqlParameterData[] sqlCommandParameters, Guid id)
		{
			_logger.Write(() =>
			{
				var parameterStrings = sqlCommandParameters.JoinToString(
					Environment.NewLine,
					parameter => parameter.ToString());

				return $@"Sql executing started with id {id} command {sqlCommand}
					with parameters {parameterStrings}";
			});
		}

		/// <summary>
		/// Converts name/value pairs into SqlParameterData for the main overload.
		/// </summary>
		private IDbCommand CreateCommand([NotEmpty] string commandText, IEnumerable<KeyValuePair<string, object>> commandParameters, int commandTimeoutInSeconds)
		{
			return CreateCommand(commandText,
								 commandParameters.Select(parameter => new SqlParameterData(parameter.Key, parameter.Value)),
								 commandTimeoutInSeconds);
		}

		private IDbCommand CreateCommand([NotEmpty] string commandText, IEnumerable<SqlParameterData> commandParameters)
		{
			return CreateCommand(commandText, commandParameters, (int)DatabaseAccessConstants.DefaultTimeout.TotalSeconds);
		}

		private IDbCommand CreateCommand([NotEmpty] string commandText, IEnumerable<SqlParameterData> commandParameters, int commandTimeoutInSeconds)
		{
			var connection = _dbConnection;
			// A closed connection is opened lazily on the first command; an already open one is
			// reused as is.
			if (connection.State == ConnectionState.Closed)
				connection.Open();
			var command = connection.CreateCommand();
			command.CommandTimeout = commandTimeoutInSeconds;
			command.CommandText = commandText;
			command.CommandType = CommandType.Text;

			// A null parameter list gives a command with no parameters.
			if (commandParameters != null)
			{
				foreach (var commandParameter in commandParameters)
					command.AddParameter(commandParameter);
			}
			return command;
		}

		private IDbCommand CreateCommand(string commandText)
		{
			return CreateCommand(commandText, new Dictionary<string, object>(), (int)DatabaseAccessConstants.DefaultTimeout.TotalSeconds);
		}

		/// <summary>
		/// Unlike the generic overload, this one logs only after success, and the log includes the
		/// affected-row count.
		/// </summary>
		private void ExecuteLogged(string commandText, Func<int> execute)
		{
			var timer = new ExecutionTimer();
			int result = timer.MeasuredExecute(execute);
			_logger.Write(() => $@"Executing sql 
						{commandText}
						time spent {timer.ElapsedTime}
						result {result}");
		}

		private T ExecuteLogged<T>(string commandText, SqlParameterData[] commandParameters, Func<T> execute)
		{
			var timer = new ExecutionTimer();

			// The finally block logs the command even when execution throws.
			try
			{
				return timer.MeasuredExecute(execute);
			}
			finally
			{
				_logger.Write(() =>
				{
						var sqlCommandParametersAsString = commandParameters.Select(parameter => parameter.ToString()).JoinToString(Environment.NewLine);
						return $@"Executing sql 
						{commandText}
						with parameters 
						{sqlCommandParametersAsString}
						time spent {timer.ElapsedTime}";
				});
			}
		}
	}
}
