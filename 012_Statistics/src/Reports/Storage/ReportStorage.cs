/*
 * Keeps generated reports. The rendered body goes to the text store under a generated id, and a
 * descriptor holding the name, type, detalization, times, offset and data source is added to the
 * report list in the configuration registry. Bodies are fetched from the text store by id, and
 * removal works on both stores. Registry changes from Add and Remove are serialized by one lock
 * per instance.
 */
using System;
using System.Linq;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Configuration;
using Enterprise.Statistics.Reports.Storage;
using Common.Statistics;
using ReportType = Configuration.SecurityForExchange.Statistics.ReportType;

namespace Statistics.Reports.Storage
{
    public sealed class ReportStorage : IReportStorage, IReportBrowser
    {
        private readonly IReportTextStorage _reportTextStorage;
        private readonly IConfigurationManager _configurationManager;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        private readonly object _reportAdditionSync = new object();

        public ReportStorage(IReportTextStorage reportTextStorage, IConfigurationManager configurationManager, ICurrentTimeProvider currentTimeProvider)
        {
            _reportTextStorage = reportTextStorage;
            _configurationManager = configurationManager;
            _currentTimeProvider = currentTimeProvider;
        }

        public void Add(IReport report, ReportDetalization detalization)
        {
            var reportDescriptor = CreateReportDescriptor(report, detalization);
            // The body is stored before the descriptor is registered, so a failure here leaves no
            // registry entry pointing to missing text.
            _reportTextStorage.PutReportText(reportDescriptor.Id, report.Body);

            lock (_reportAdditionSync)
            {
                _configurationManager.Modify<IReportStorageRegistrySubset3>(reportStorageRegistrySubset => reportStorageRegistrySubset.Reports.Add(reportDescriptor));
            }
        }

        public string GetReportBody(string reportId)
        {
            return _reportTextStorage.GetReportText(reportId);
        }

        public void Remove(string reportId)
        {
            // Text is deleted before the descriptor; if no descriptor has this id, First throws
            // InvalidOperationException after the text is already gone.
            _reportTextStorage.DeleteReportText(reportId);

            lock (_reportAdditionSync)
            {
                _configurationManager.Modify<IReportStorageRegistrySubset3>(
                    reportStorageRegistrySubset =>
                    reportStorageRegistrySubset.Reports.Remove(
                        reportStorageRegistrySubset.Reports.First(
                            removingReportDescriptor => removingReportDescriptor.Id == reportId)));
            }
        }

        private ReportDescriptor2 CreateReportDescriptor(IReport report, ReportDetalization detalization)
        {
            // The id is derived from the clock time of generation without its offset.
            var id = ReportDescriptorHelper.GenerateId(report.TimeOfGeneration.DateTime);

            return new ReportDescriptor2
                {
                    Name = report.Name,
                    Type = report.Type,
                    Detalization = detalization,
                    UtcGenerationTime = _currentTimeProvider.ConvertToUtc(report.TimeOfGeneration.DateTime),
                    LocalFrameStartTime = report.TimeFrame.From.LocalDateTime,
                    LocalFrameEndTime = report.TimeFrame.To.LocalDateTime,
                    Id = id,
                    UtcOffsetTicks = report.TimeOfGeneration.Offset.Ticks,
                    DataSource = report.DataSource
                };
        }
    }
}
