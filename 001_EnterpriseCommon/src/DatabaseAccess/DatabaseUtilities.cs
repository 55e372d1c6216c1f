/*
 * Extension helpers that build and run plain-text SQL commands, check that a database can be
 * reached, split scripts into batches and run work inside transactions. Commands are made on the
 * caller's connection, which is opened if it is closed and left open for the caller to dispose.
 * Each command is disposed right after it runs. Parameters arrive as SqlParameterData and become
 * provider parameters through AddParameter, and the command timeout is
 * DatabaseAccessConstants.DefaultTimeout. The connectability checks run a small probe query and
 * pass the outcome to one of two callbacks, and ExecuteInTransactionScope commits only when the
 * delegate returns normally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Transactions;

using Enterprise.Common.Aop;

using IsolationLevel = System.Transactions.IsolationLevel;

namespace Enterprise.Common.DatabaseAccess
{
    public static class DatabaseUtilities
    {
        #region Expectables extensions.

        /// <summary>
        /// Any DbException raised while creating the executer, running the probe or running
        /// connectableDatabaseReaction itself goes to nonConnectableDatabaseAction.
        /// DatabaseException derives from DbException, so the factory's wrapped open failures are
        /// caught here too. The reaction runs inside the using block, so the executer is still
        /// alive then, and other exception types reach the caller.
        /// </summary>
        public static void CheckDatabaseConnectability(this IDatabaseConnectionFactory connectionFactory, Action connectableDatabaseReaction, Action<DbException> nonConnectableDatabaseAction)
        {
            try
            {
                using (IDatabaseExecuter executer = connectionFactory.CreateDatabaseExecuter())
                {
                    ProbeConnection(executer);
                    connectableDatabaseReaction();
                }
            }
            catch (DbException caughtException)
            {
                nonConnectableDatabaseAction(caughtException);
            }
        }

        /// <summary>
        /// The async executer is created before the connection and is not bound to it; the probe
        /// runs on the connection opened here, which is disposed after connectableDatabaseReaction
        /// returns. A DbException from opening, probing or the reaction goes to
        /// nonConnectableDatabaseAction.
        /// </summary>
        public static async Task CheckDatabaseConnectabilityAsync(this IDatabaseConnectionFactory connectionFactory, Action connectableDatabaseReaction,
                                                                  Action<DbException> nonConnectableDatabaseAction)
        {
            try
            {
                IAsyncDatabaseExecuter executer = connectionFactory.CreateAsyncDatabaseExecuter();
                using (DbConnection connection = await connectionFactory.CreateOpenedConnectionAsync())
                {
                    await ProbeConnectionAsync(executer, connection);
                    connectableDatabaseReaction();
                }
            }
            catch (DbException caughtException)
            {
                nonConnectableDatabaseAction(caughtException);
            }
        }

        public static int ExecuteNonQuery(this IDbConnection connection, string commandText,
                                          IEnumerable<SqlParameterData> commandParameters)
        {
            using (IDbCommand command = CreateCommand(connection, commandText, commandParameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The three-argument CreateCommandAsync call resolves to the public overload, which adds
        /// the default timeout before the private one opens the connection and builds the command.
        /// </summary>
        public static async Task<int> ExecuteNonQueryAsync(this DbConnection connection, string commandText,
                                                           IEnumerable<SqlParameterData> commandParameters)
        {
            using (DbCommand command = await CreateCommandAsync(connection, commandText, commandParameters))
            {
                return await command.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// Runs commandText without parameters and returns getDefaultValue() when the scalar is
        /// null or DBNull. The call goes through the object-typed overload, so the final cast is an
        /// unboxing cast and the scalar must already be exactly TResult; for example, a COUNT(*)
        /// yields an int, so asking for long would throw InvalidCastException.
        /// </summary>
        public static TResult DefaultableExecuteScalar<TResult>(this DbConnection connection, string commandText, Func<TResult> getDefaultValue)
        {
            return (TResult)DefaultableExecuteScalar<object>(connection, commandText, new Dictionary<string, object>(),
                                                      getDefaultValue: () => getDefaultValue());
        }

        /// <summary>
        /// Every command built in this class gets its parameters through this method, so name,
        /// value, type and type name all come from SqlParameterData.CreateSqlParameterForCommand.
        /// </summary>
        public static void AddParameter(this IDbCommand command, SqlParameterData parameter)
        {
            // The SqlParameter of a command of another provider (the SQL Server stand-in) is built
            // on a detached SqlCommand; that provider's parameter collection takes it.
            command.Parameters.Add(parameter.CreateSqlParameterForCommand(command as SqlCommand ?? new SqlCommand()));
        }

        /// <summary>
        /// Each key/value pair becomes an untyped SqlParameterData with no SqlDbType or type name,
        /// so the provider infers the type from the value.
        /// </summary>
        private static TResult DefaultableExecuteScalar<TResult>(this IDbConnection connection, string commandText,
                                                                  IEnumerable<KeyValuePair<string, object>> commandParameters, Func<TResult> getDefaultValue)
        {
            return DefaultableExecuteScalar<TResult>(connection, commandText,
                                                     commandParameters.Select(parameter => new SqlParameterData(parameter.Key, parameter.Value)),
                                                     getDefaultValue);
        }

        /// <summary>
        /// Only a Closed connection is opened; a connection in any other state, such as Broken, is
        /// used as it is. A null commandParameters gives a command without parameters.
        /// </summary>
        private static async Task<DbCommand> CreateCommandAsync(DbConnection connection, [NotEmpty] string commandText,
                                                                 IEnumerable<SqlParameterData> commandParameters, int commandTimeoutInSeconds)
        {
            if (connection.State == ConnectionState.Closed)
            {
                await connection.OpenAsync();
            }

            var result = connection.CreateCommand();
            result.CommandTimeout = commandTimeoutInSeconds;
            result.CommandText = commandText;
            result.CommandType = CommandType.Text;

            if (commandParameters != null)
            {
                foreach (SqlParameterData parameter in commandParameters)
                {
                    result.AddParameter(parameter);
                }
            }

            return result;
        }

        #endregion

        #region IDbConnection extensions.

        /// <summary>
        /// Fixes the timeout at DatabaseAccessConstants.DefaultTimeout, cast to whole seconds, so a
        /// fractional part is dropped.
        /// </summary>
        private static IDbCommand CreateCommand(this IDbConnection connection, string commandText,
                                                IEnumerable<SqlParameterData> commandParameters)
        {
            return CreateCommand(connection, commandText, commandParameters, (int)DatabaseAccessConstants.DefaultTimeout.TotalSeconds);
        }

        /// <summary>
        /// A null result means the query returned no rows, and DBNull means the first column of the
        /// first row was NULL; both fall back to getDefaultValue. The command is disposed before
        /// returning, but the scalar is already read, so the value stays usable.
        /// </summary>
        private static TResult DefaultableExecuteScalar<TResult>(this IDbConnection connection, string commandText,
                                                                  IEnumerable<SqlParameterData> commandParameters, Func<TResult> getDefaultValue)
        {
            using (IDbCommand command = CreateCommand(connection, commandText, commandParameters))
            {
                object result = command.ExecuteScalar();
                return result != null && result != DBNull.Value ? (TResult)result : getDefaultValue();
            }
        }

        /// <summary>
        /// The synchronous twin of the private CreateCommandAsync, with the same steps in the same
        /// order: open if closed, set the timeout, text and CommandType.Text, then add parameters.
        /// The two must stay in step so that sync and async callers behave alike.
        /// </summary>
        private static IDbCommand CreateCommand(IDbConnection connection, [NotEmpty] string commandText,
                                                IEnumerable<SqlParameterData> commandParameters, int commandTimeoutInSeconds)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            var result = connection.CreateCommand();
            result.CommandTimeout = commandTimeoutInSeconds;
            result.CommandText = commandText;
            result.CommandType = CommandType.Text;

            if (commandParameters != null)
            {
                foreach (SqlParameterData parameter in commandParameters)
                {
                    result.AddParameter(parameter);
                }
            }

            return result;
        }

        #endregion

        #region Queries database tools.

        /// <summary>
        /// Matches GO as a whole word in any letter case. It must be preceded by the start of the
        /// string or by whitespace, and followed by whitespace or the end. The leading whitespace
        /// is part of the match and is dropped, while the trailing whitespace stays in the next
        /// batch. GOTO, LOGO or GO; do not match.
        /// </summary>
        private static readonly Regex ScriptPattern = new Regex(@"(^|\s+)GO(?=$|\s)", RegexOptions.IgnoreCase);

        /// <summary>
        /// For "A\nGO\nB" the match is "\nGO" at index 1 with length 3, so "A" is yielded first and
        /// "\nB" follows as the last batch. Pieces before a separator are yielded even when empty
        /// or blank, as for a script starting with GO. A blank piece after the last GO is dropped,
        /// and a script with no GO comes back whole. As an iterator, it does no work until
        /// enumerated.
        /// </summary>
        public static IEnumerable<string> SplitSqlScript(
            [NotEmpty] string sqlScript)
        {
            MatchCollection matches = ScriptPattern.Matches(sqlScript);

            if (matches.Count == 0)
            {
                yield return sqlScript;
            }

            int startIndex = 0;
            foreach (Match match in matches)
            {
                yield return sqlScript.Substring(startIndex, match.Index - startIndex);
                startIndex = match.Index + match.Length;
            }

            if (matches.Count > 0 && startIndex < sqlScript.Length)
            {
                string lastBatch = sqlScript.Substring(startIndex);
                if (!string.IsNullOrWhiteSpace(lastBatch))
                {
                    yield return lastBatch;
                }
            }
        }

        #endregion

        #region Transaction helpers.

        /// <summary>
        /// Wraps the action as a function so the shared overload can run it; the 0 it returns is
        /// discarded.
        /// </summary>
        public static void ExecuteInTransactionScope(IsolationLevel isolationLevel, Action actionToExecute)
        {
            ExecuteInTransactionScope(isolationLevel,
                                      funcToExecute: () =>
                                      {
                                          actionToExecute();
                                          return 0;
                                      });
        }

        public static TResult ExecuteInTransactionScope<TResult>(IsolationLevel isolationLevel, Func<TResult> funcToExecute)
        {
            return ExecuteInTransactionScope(isolationLevel, DatabaseAccessConstants.DefaultTimeout, funcToExecute);
        }

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction when one exists, so the
        /// work then commits or rolls back with the outer scope. Otherwise a new transaction starts
        /// with the given isolation level and timeout. If funcToExecute throws, Complete is skipped
        /// and disposing the scope rolls the work back.
        /// </summary>
        private static TResult ExecuteInTransactionScope<TResult>(IsolationLevel isolationLevel, TimeSpan transactionTimeout,
                                                                  Func<TResult> funcToExecute)
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required,
                                                    new TransactionOptions { IsolationLevel = isolationLevel, Timeout = transactionTimeout }))
            {
                TResult result = funcToExecute();
                scope.Complete();
                return result;
            }
        }

        #endregion

        /// <summary>
        /// The probe's rows are ignored; success only shows that a connection opens and a simple
        /// catalog query runs. The query uses T-SQL TOP syntax.
        /// </summary>
        private static void ProbeConnection(IDatabaseExecuter executer)
        {
            executer.ExecuteNonQuery("select top 1 * from INFORMATION_SCHEMA.TABLES");
        }

        /// <summary>
        /// Same probe for the async path, run on the connection the caller opened and still owns.
        /// </summary>
        private static Task ProbeConnectionAsync(IAsyncDatabaseExecuter executer, DbConnection connection)
        {
            return executer.ExecuteNonQueryAsync(connection, "select top 1 * from INFORMATION_SCHEMA.TABLES");
        }

        /// <summary>
        /// Public entry for async command creation with the default timeout; the returned command
        /// is owned by the caller, as ExecuteNonQueryAsync shows with its using block.
        /// </summary>
        public static Task<DbCommand> CreateCommandAsync(this DbConnection connection, string commandText,
            IEnumerable<SqlParameterData> commandParameters)
        {
            return CreateCommandAsync(connection, commandText, commandParameters,
                                                        (int)DatabaseAccessConstants.DefaultTimeout.TotalSeconds);
        }
    }
}
