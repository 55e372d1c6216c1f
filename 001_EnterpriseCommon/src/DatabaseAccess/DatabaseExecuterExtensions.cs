/*
 * Adds convenience overloads to the executer interfaces: scalar reads that require a non-null
 * result and convert it to T, pair-based parameters, default timeouts, and an async
 * first-row-or-default reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Enterprise.Common.DatabaseAccess
{
	public static class DatabaseExecuterExtensions
	{
		public static T ExecuteScalar<T>(this IDatabaseExecuter executer, string commandText)
		{
			return ExecuteScalar<T>(executer, commandText, new SqlParameterData[0]);
		}

		public static T ExecuteScalar<T>(this IDatabaseExecuter executer, string commandText, params SqlParameterData[] commandParameters)
		{
			// Convert.ChangeType converts the raw value, so a bigint result of 5 requested as int
			// comes back as 5; a null or DBNull result never gets here because the private
			// ExecuteScalar throws first.
			var result = Convert.ChangeType(ExecuteScalar(executer, commandText, commandParameters), typeof(T));
			if (result is T)
			{
				var output = (T)result;
				return output;
			}
			throw new InvalidCastException();
		}

		public static TResult DefaultableExecuteScalar<TResult>(
		   this IDatabaseExecuter executer,
		   string commandText,
		   IEnumerable<KeyValuePair<string, object>> commandParameters,
		   Func<TResult> getDefaultValue)
		{
			return executer.DefaultableExecuteScalar(
				commandText,
				commandParameters.Select(parameter => new SqlParameterData(parameter.Key, parameter.Value)).ToArray(),
				getDefaultValue);
		}

		public static async Task<T> ExecuteFirstOrEmptyReaderAsync<T>(
			this IAsyncDatabaseExecuter executer,
			DbConnection connection,
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, T> extractResult,
			Func<T> getEmptyResult)
		{
			// All rows are read into an array before the first is taken, so a query returning many
			// rows still reads them all.
			T[] queryResults = await executer.ExecuteReaderAsync(connection, sqlCommand, sqlCommandParameters, extractResult);
			return queryResults.Any()
				? queryResults.First()
				: getEmptyResult();
		}

		public static IEnumerable<TResult> ExecuteReader<TResult>(
			this IDatabaseExecuter executer,
			string sqlCommand,
			SqlParameterData[] sqlCommandParameters,
			Func<IDataRecord, TResult> getResult,
			CommandBehavior commandBehavior = CommandBehavior.Default)
		{
			return executer.ExecuteReader(
				sqlCommand,
				sqlCommandParameters,
				getResult,
				DatabaseAccessConstants.DefaultTimeout,
				commandBehavior);
		}

		private static object ExecuteScalar(this IDatabaseExecuter executer, string commandText, SqlParameterData[] commandParameters)
		{
			// The default factory throws, turning a null or DBNull result into an
			// InvariantViolationException that names the command.
			return executer.DefaultableExecuteScalar<object>(
				commandText,
				commandParameters,
				() => { throw new InvariantViolationException("null is not a valid result for: " + commandText); });
		}
	}
}
