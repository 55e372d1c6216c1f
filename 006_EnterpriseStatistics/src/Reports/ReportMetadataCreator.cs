/*
 * Creates report metadata of the requested type through the object creator and fills in its id,
 * name and creation time.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports
{
    public sealed class ReportMetadataCreator<TReportMetadata>
        where TReportMetadata : class, IReport
    {
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IObjectCreator _objectCreator;

        public ReportMetadataCreator(
            ICurrentTimeProvider currentTimeProvider,
            IObjectCreator objectCreator)
        {
            _currentTimeProvider = currentTimeProvider;
            _objectCreator = objectCreator;
        }

        public TReportMetadata CreateReportMetadata(string reportName)
        {
            var reportMetadata = _objectCreator.CreateObject<TReportMetadata>();
            // Each call gets a fresh random GUID string as the id, so two reports with the same
            // name still differ.
            reportMetadata.Id = Guid.NewGuid().ToString();
			reportMetadata.ReportName = reportName;
			// The creation time comes from the injected time provider, not read from the system
			// clock here.
			reportMetadata.UtcCreationDate = _currentTimeProvider.GetCurrentUtcTime();

            return reportMetadata;
        }
    }
}
