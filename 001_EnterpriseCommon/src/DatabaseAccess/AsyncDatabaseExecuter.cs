/*
 * Runs SQL against a caller-supplied DbConnection asynchronously and writes verbose timing logs
 * around each call. Non-query and scalar calls go through ExecuteLoggedAsync, which times the
 * awaited work and logs the command and its parameters whether it succeeds or throws. Reader calls
 * tag their log lines with a fresh Guid so that the start, reader-created and finished messages of
 * one query can be matched. They also buffer every row into an array before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Enterprise.Common.DatabaseAccess
{
	internal class AsyncDatabaseExecuter : IAsyncDatabaseExecuter
	{
		private readonly IVerboseLogger _logger;

		public AsyncDatabaseExecuter(IVerboseLogger logger)
		{
			_logger = logger;
		}

		public Task<int> ExecuteNonQueryAsync(DbConnection connection, string commandText, params SqlParameterData[] commandParameters)
		{
			// The call is wrapped in a lambda so it starts only after ExecuteLoggedAsync has
			// started its timer.
			return ExecuteLoggedAsync(commandText, commandParameters, () => DatabaseUtilities.ExecuteNonQueryAsync(connection, commandText, commandParameters));
		}

		public async Task<TResult[]> ExecuteReaderAsync<TResult>(
			DbConnection connection,
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, TResult> getResult,
			TimeSpan commandTimeout,
			CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			// Ties together the three log lines written for this one query.
			var id = Guid.NewGuid();

			var result = new List<TResult>();

			LogQueryWithReaderStarted(sqlCommand, sqlCommandParameters, id);
			using (var command = await DatabaseUtilities.CreateCommandAsync(connection, sqlCommand, sqlCommandParameters))
			{
				// The timeout is truncated to whole seconds; with the one-day default this is
				// 86400.
				command.CommandTimeout = (int)commandTimeout.TotalSeconds;
				using (var reader = await ExecuteReaderAndMeasureAsync(id, command, commandBehavior))
				{
					// Rows are copied into the list while the reader is open, and the reader and
					// command are disposed before the result is returned, so getResult must not
					// keep the IDataRecord.
					while (await reader.ReadAsync())
						result.Add(getResult(reader));
				}
			}

			// Written only when every row was read without an exception.
			_logger.Write(() => $"Sql with id {id} executed");

			return result.ToArray();
		}

		public Task<TResult[]> ExecuteReaderAsync<TResult>(
			DbConnection connection,
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, TResult> getResult,
			CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			return this.ExecuteReaderAsync(
				connection,
				sqlCommand,
				sqlCommandParameters,
				getResult,
				DatabaseAccessConstants.DefaultTimeout,
				commandBehavior);
		}

		public async Task<T> ExecuteScalarAsync<T>(
			DbConnection connection,
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			T defaultValue)
		{
			using (var command = await DatabaseUtilities.CreateCommandAsync(connection, sqlCommand, sqlCommandParameters))
			{
				// The cast picks the parameterless ExecuteScalarAsync overload as the delegate;
				// the command is created before timing begins, so its creation is not in the
				// logged time.
				var scalarResult = await ExecuteLoggedAsync(sqlCommand, sqlCommandParameters, (Func<Task<object>>)command.ExecuteScalarAsync);
				// A null or DBNull result yields defaultValue; anything else is cast directly, so
				// its runtime type must match T.
				return scalarResult != null && !(scalarResult is DBNull) ? (T)scalarResult : defaultValue;
			}
		}

		private async Task<DbDataReader> ExecuteReaderAndMeasureAsync(Guid id, DbCommand command, CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			var timer = new Stopwatch();
			timer.Start();

			try
			{
				return await command.ExecuteReaderAsync(commandBehavior);
			}
			finally
			{
				timer.Stop();
				_logger.Write(() => $"Sql async query with {id} reader created time spent {timer.Elapsed}.");
			}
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

		private async Task<T> ExecuteLoggedAsync<T>(string commandText, SqlParameterData[] commandParameters, Func<Task<T>> execute)
		{
			var timer = new Stopwatch();
			timer.Start();

			try
			{
				return await execute();
			}
			finally
			{
				_logger.Write(() =>
				{
					var parameterStrings = commandParameters.Select(parameter => parameter.ToString()).JoinToString(Environment.NewLine);
					return $@"Async executing sql 
						{commandText}
						with parameters 
						{parameterStrings}
						time spent {timer.Elapsed}.";
				});
			}
		}
	}
}
