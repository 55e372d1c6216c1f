/*
 * Stores report bodies as rows of dbo.Reports keyed by a report id: reads return the Body column
 * as a scalar, writes insert a row, and deletes remove rows by id. Each call opens its own
 * executer through UsingConnection and disposes it when the call ends. The id column name comes
 * from the virtual ReportIdColumn and is used both in the SQL text and as the parameter name.
 */
using System;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Threading;

namespace Enterprise.Statistics.Reports.Storage
{
    [Concurrent]
    public class ReportTextInDatabaseStorage : IReportTextStorage
    {
        private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

        public ReportTextInDatabaseStorage(IDatabaseConnectionFactory databaseConnectionFactory)
        {
            _databaseConnectionFactory = databaseConnectionFactory;
        }

        public string GetReportText(string reportId)
        {
            return UsingConnection(c => c.ExecuteScalar<string>(
                "select Body from dbo.Reports where " + ReportIdColumn + " = @" + ReportIdColumn,
                MakeReportIdParameter(reportId)));
        }

        public void PutReportText(string reportId, string text)
        {
            // Always inserts a new row, never updates an existing one.
            UsingConnection(connection => connection.ExecuteNonQuery(
                "insert into dbo.Reports (" + ReportIdColumn + ", Body) values (@" + ReportIdColumn + ", @p_body)",
                MakeReportIdParameter(reportId).Concat(new[] {new SqlParameterData("@p_body", text)}).ToArray()));
        }

        public void DeleteReportText(string reportId)
        {
            UsingConnection(connection => connection.ExecuteNonQuery(
                "delete from dbo.Reports where " + ReportIdColumn + " = @" + ReportIdColumn,
                MakeReportIdParameter(reportId)));
        }

        protected virtual string ReportIdColumn
        {
            get { return "Id"; }
        }

        private T UsingConnection<T>(Func<IDatabaseExecuter, T> executeWithConnection)
        {
            using (var connection = _databaseConnectionFactory.CreateDatabaseExecuter())
            {
                return executeWithConnection(connection);
            }
        }

        /// <summary>
        /// Wraps the action in the function overload with a dummy result, so opening and disposing
        /// the executer is handled in one place.
        /// </summary>
        private void UsingConnection(Action<IDatabaseExecuter> executeWithConnection)
        {
            UsingConnection<int>(connection =>
                {
                    executeWithConnection(connection);
                    return 0;
                });
        }

        private SqlParameterData[] MakeReportIdParameter(string reportId)
        {
            return new[]
                {
                    new SqlParameterData("@" + ReportIdColumn, reportId),
                };
        }

        private const string ReportsTableName = "Reports";
    }
}
