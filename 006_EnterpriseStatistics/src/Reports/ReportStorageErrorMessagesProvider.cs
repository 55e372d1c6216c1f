/*
 * Picks localized error text for report creation and removal failures, using a separate message
 * when the failure comes from SQL.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Enterprise.Common.Helpers;
using Enterprise.Common.Localizing;

namespace Enterprise.Statistics.Reports
{
    public class ReportStorageErrorMessagesProvider
    {
        private readonly IResourceProvider _resourceProvider;

        public ReportStorageErrorMessagesProvider(IResourceProvider resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        public string GetReportCreationErrorMessage(Exception exception)
        {
            return IsSqlException(exception)
                ? _resourceProvider.GetString_Reports_ReportCreationBySqlErrorMessage()
                : _resourceProvider.GetString_Reports_ReportCreationErrorMessage();
        }

        public string GetReportRemovingErrorMessage(Exception exception)
        {
            return IsSqlException(exception)
                ? _resourceProvider.GetString_Reports_ReportRemovingBySqlErrorMessage()
                : _resourceProvider.GetString_Reports_ReportRemovingErrorMessage();
        }

        /// <summary>
        /// Only the given exception is checked, not its inner exceptions. A SqlException counts
        /// directly.
        /// </summary>
        private static bool IsSqlException(Exception exception)
        {
            var sqlException = exception as SqlException;
            if (sqlException != null)
            {
                return true;
            }

            // A COMException counts only when the IsSqlException extension reports it as
            // SQL-related; any other type gives the general message.
            var comException = exception as COMException;
            return comException != null && comException.IsSqlException();
        }
    }
}
