/*
 * A disposable synchronous executer tied to one connection. It reports the database, server
 * version and connected instance, runs commands, SQL scripts and DDL scripts, switches databases,
 * and reads results. DefaultableExecuteScalar gets its fallback through a delegate rather than a
 * ready value.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Enterprise.Common.DatabaseAccess
{
    public interface IDatabaseExecuter : IDisposable
    {
        string Database { get; }

        string ServerVersion { get; }

        string ConnectedInstanceName { get; }
        int ExecuteNonQuery(string commandText,
                            params SqlParameterData[] commandParameters);

        void ExecuteSqlScript(string sqlScript);

        void ExecuteDdlScript(string sqlScript);

        T DefaultableExecuteScalar<T>(string commandText,
                                      SqlParameterData[] commandParameters,
                                      Func<T> getDefaultValue);

        void ChangeDatabase(string databaseName);

        /// <summary>
        /// Returns an IEnumerable rather than the array the async executer returns, and adds a
        /// command timeout.
        /// </summary>
        IEnumerable<TResult> ExecuteReader<TResult>(
           string sqlCommand,
           SqlParameterData[] sqlCommandParameters,
           Func<IDataRecord, TResult> getResult,
           TimeSpan commandTimeout,
           CommandBehavior commandBehavior = CommandBehavior.Default);

        /// <summary>
        /// extractResult reads the first row; getEmptyResult is called when there is none.
        /// </summary>
        T ExecuteFirstOrEmptyReader<T>(
           string sqlCommand,
           SqlParameterData[] sqlCommandParameters,
           Func<IDataRecord, T> extractResult,
           Func<T> getEmptyResult);
    }
}
