/*
 * Keeps report metadata in an items subset and report bodies in a separate text storage, both
 * keyed by report id. Writes go through the abstract UpdateReports, which a subclass implements;
 * it hands the callback the subset to modify. Deleting logs the names of the removed reports
 * before it removes both their metadata and their text. Storing writes the text and then adds the
 * metadata. Reading a body logs any failure to the component log and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Aop;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports.Storage
{
    [Concurrent]
    public abstract class ReportStorage<TReportsSubset, TReport>: IReportStorage<TReport>, IReportDataProvider
        where TReportsSubset : IItemsSubset<TReport>
        where TReport: class, IReport
    {
        private readonly IComponentLogger<ReportLoggingEvents> _componentLogger;
		private readonly IResourceProvider _resourceProvider;
		private readonly IReportTextStorage _reportTextStorage;

        protected ReportStorage(
            IComponentLogger<ReportLoggingEvents> componentLogger,
			IResourceProvider resourceProvider,
			IReportTextStorage reportTextStorage)
        {
            _componentLogger = componentLogger;
            _resourceProvider = resourceProvider;
            _reportTextStorage = reportTextStorage;
        }

        public void Delete(string[] reportIds)
        {
            UpdateReports(
                reportMetadataList =>
                    {
						// Logging must run before removal, because it looks the report names up in
						// the subset and they would be gone afterwards.
						LogDeletedReports(reportMetadataList, reportIds);

                        reportMetadataList.Items.RemoveByIds(reportIds);
                        // Every requested id is passed to the text storage, whether or not the
                        // subset held metadata for it.
                        reportIds.ForEach(_reportTextStorage.DeleteReportText);
                    });
        }

        public void Store(TReport reportMetadata, string reportText)
        {
            UpdateReports(
                reportMetadataList =>
                {
					// The text is written first, so if that write throws, the metadata is never
					// added.
					_reportTextStorage.PutReportText(((IIdentifiable)reportMetadata).Id, reportText);
                    reportMetadataList.Items.Add(reportMetadata);
                });
        }

        public string GetReportBody([NotEmpty] string reportId)
        {
            return WithExceptionLogging(() => _reportTextStorage.GetReportText(reportId));
        }

        private void LogDeletedReports(TReportsSubset readyReports, IEnumerable<string> deletedReportIds)
        {
            // Ids with no matching metadata are left out of the log. Each match becomes one line
            // in the form name(id).
            var reportNames =
				readyReports.Items.Where(reportMetadata => deletedReportIds.Contains(reportMetadata.Id))
                    .JoinToString(Environment.NewLine, reportMetadata => string.Format("{0}({1})", reportMetadata.ReportName, reportMetadata.Id));

            _componentLogger.Write(
				_resourceProvider.GetString_Reports_ReportsWasDeleted() + Environment.NewLine
                + reportNames,
                ReportLoggingEvents.ReportsWasDeleted);
        }

        private T WithExceptionLogging<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (Exception exception)
            {
                _componentLogger.Write(
					_resourceProvider.GetString_Reports_ReportStorageErrorLogEntry(exception.Message),
                    ReportLoggingEvents.ReportStorageError);
                // A bare throw rethrows the original exception with its stack trace after it has
                // been logged.
                throw;
            }
        }

        protected abstract void UpdateReports(Action<TReportsSubset> update);
    }
}
