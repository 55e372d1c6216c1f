/*
 * Deletes stored reports by id and turns storage failures into a readable error. The ids are
 * passed to the report storage inside a critical-exception-safe wrapper. On failure, the full
 * exception text goes to the support log, and then a human-readable exception meant to pass
 * through WCF is thrown with a message chosen by the error messages provider.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Statistics;
using Enterprise.Statistics.Reports.Storage;

namespace Enterprise.Statistics.Reports
{
    public class ReportDeleter<TReportsSubset, TReport> : IReportDeleter
        where TReportsSubset : IItemsSubset<TReport>
        where TReport: class, IReport
    {
        private readonly ReportStorage<TReportsSubset, TReport> _reportStorage;
        private readonly ISupportInformationLogger _supportInformationLogger;
        private readonly ReportStorageErrorMessagesProvider _errorMessagesProvider;

        public ReportDeleter(
            ReportStorage<TReportsSubset, TReport> reportStorage,
            ISupportInformationLogger supportInformationLogger,
            ReportStorageErrorMessagesProvider errorMessagesProvider)
        {
            _reportStorage = reportStorage;
            _supportInformationLogger = supportInformationLogger;
            _errorMessagesProvider = errorMessagesProvider;
        }

        public void Delete(IEnumerable<string> reportIds)
        {
            ExceptionHandling.CriticalExceptionSafeHandle(
                () =>
                    {
                        // ToArray enumerates the ids once, because the storage takes an array.
                        _reportStorage.Delete(reportIds.ToArray());
                    },
                exception =>
                    {
                        _supportInformationLogger.Log(exception.ToString());
						// The message differs when the failure came from SQL, as decided by
						// ReportStorageErrorMessagesProvider.
						throw ExceptionHandling.CreateGettingThroughWcfHumanReadableException(
							_errorMessagesProvider.GetReportRemovingErrorMessage(exception));
                    });
        }
    }
}
