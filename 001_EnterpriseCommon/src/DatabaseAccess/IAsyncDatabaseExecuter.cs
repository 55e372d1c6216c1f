/*
 * Runs SQL asynchronously on a connection the caller supplies. It returns the row count for
 * non-queries, reader rows mapped into an array by a per-record delegate, and scalars with a
 * caller-given default. Reader calls take an optional CommandBehavior; one overload also sets a
 * command timeout.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;

namespace Enterprise.Common.DatabaseAccess
{
    public interface IAsyncDatabaseExecuter
    {
        Task<int> ExecuteNonQueryAsync(DbConnection connection,
            string commandText,
            params SqlParameterData[] commandParameters);

        Task<TResult[]> ExecuteReaderAsync<TResult>(
            DbConnection connection,
            string sqlCommand,
            SqlParameterData[] sqlCommandParameters,
            Func<IDataRecord, TResult> getResult,
            TimeSpan commandTimeout,
            CommandBehavior commandBehavior = CommandBehavior.Default);

        Task<TResult[]> ExecuteReaderAsync<TResult>(
            DbConnection connection,
            string sqlCommand,
            SqlParameterData[] sqlCommandParameters,
            Func<IDataRecord, TResult> getResult,
            CommandBehavior commandBehavior = CommandBehavior.Default);

        Task<T> ExecuteScalarAsync<T>(DbConnection connection,
            string sqlCommand,
            SqlParameterData[] sqlCommandParameters, T defaultValue);
    }
}
