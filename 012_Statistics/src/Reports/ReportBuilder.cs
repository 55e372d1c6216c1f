/*
 * Assembles a report: it derives a time frame from the build arguments, gathers aggregated
 * statistics for the servers of the requested area, labels each statistics period with a localized
 * string, builds metadata and renders the body through the configured transformer.
 * ReportBuilderArguments carries the fixed dependencies that every Build call shares, while
 * ReportBuildArguments carries the values for one request. Period labels are written into the
 * fetched data before the transformer runs, so the rendered body can show them.
 */
using System;
using System.Linq;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Storage;
using Enterprise.Statistics.Schema;
using Statistics.Merging;
using Statistics.Reports.Model;
using ReportType = Configuration.SecurityForExchange.Statistics.ReportType;

namespace Statistics.Reports
{
    /// <summary>
    /// Holds dependencies that are set once at construction and have private setters.
    /// </summary>
    public sealed class ReportBuilderArguments
    {
        public ReportBuilderArguments(StatisticsSchema schema, IReportTransformer transformer, ReportType type, System.Globalization.CultureInfo regionalSettingsProvider, ICurrentTimeProvider currentTimeProvider, IReportAreaDescriptorProvider reportAreaDescriptorProvider, IAggregatedStatisticsFetcher aggregatedStatisticsFetcher)
        {
            Schema = schema;
            CurrentTimeProvider = currentTimeProvider;
            Type = type;
            Transformer = transformer;
            RegionalSettingsProvider = regionalSettingsProvider;
            ReportAreaDescriptorProvider = reportAreaDescriptorProvider;
            AggregatedStatisticsFetcher = aggregatedStatisticsFetcher;
        }

        public StatisticsSchema Schema { get; private set; }
        public IReportTransformer Transformer { get; private set; }
        public ReportType Type { get; private set; }
        public System.Globalization.CultureInfo RegionalSettingsProvider { get; private set; }
        public ICurrentTimeProvider CurrentTimeProvider { get; private set; }
        public IReportAreaDescriptorProvider ReportAreaDescriptorProvider { get; private set; }
        public IAggregatedStatisticsFetcher AggregatedStatisticsFetcher { get; private set; }
    }

    public sealed class ReportBuilder : IReportBuilder
    {
        private readonly ReportBuilderArguments _reportBuilderArguments;

        public ReportBuilder(ReportBuilderArguments reportBuilderArguments)
        {
            _reportBuilderArguments = reportBuilderArguments;
        }

        public IReport Build(ReportBuildArguments reportBuildArguments)
        {
            // The time frame is computed first, so a frame the calculator rejects stops the build
            // before any statistics are fetched.
            var timeFrame = ReportTimeFrameCalculator.GenerateTimeFrame(reportBuildArguments.From, reportBuildArguments.To, reportBuildArguments.Detalization);
            return GenerateReport(reportBuildArguments.Name, reportBuildArguments.Detalization, reportBuildArguments.Area, timeFrame, reportBuildArguments.UtcOffset);
        }

        private IReport GenerateReport(string name, ReportDetalization reportDetalization, ReportArea reportArea, TimeFrame timeFrame, TimeSpan utcOffset)
        {
            var reportAreaDescriptor = _reportBuilderArguments.ReportAreaDescriptorProvider.GetReportAreaDescriptor(reportArea);
            var aggregatedStatisticsResult = _reportBuilderArguments.AggregatedStatisticsFetcher.GetAggregatedStatistics(_reportBuilderArguments.Schema, reportAreaDescriptor.Servers, timeFrame);
            // Must run before Transform, which reads the display values set here; a period shorter
            // than one hour makes the formatter throw.
            FormatReportTime(aggregatedStatisticsResult.Data);
            // UTC time goes into the metadata, while the Report gets a separate local-time reading
            // from the same provider.
            var currentTime = _reportBuilderArguments.CurrentTimeProvider.GetCurrentUtcTime();
            var metadata = new ReportMetadata(reportDetalization, _reportBuilderArguments.Type, reportAreaDescriptor, aggregatedStatisticsResult.ReportedServers, aggregatedStatisticsResult.NotReportedServers, currentTime, utcOffset, FormatReportPeriod(timeFrame.From.LocalDateTime, timeFrame.To.LocalDateTime));
            var reportBody = _reportBuilderArguments.Transformer.Transform(aggregatedStatisticsResult.Data, metadata);

            return new Report(name, _reportBuilderArguments.Type, timeFrame, reportBody, _reportBuilderArguments.CurrentTimeProvider.GetCurrentLocalTime(), reportAreaDescriptor.Name);
        }

        private string FormatReportPeriod(DateTime @from, DateTime to)
        {
            var timeFrameFormatter = new TimeFrameFormatter(_reportBuilderArguments.RegionalSettingsProvider);
            // One day is taken off the end so that the shown range ends on the last day inside the
            // frame, not on its end instant. Example: midnight of day 1 to midnight of day 2
            // becomes day 1 to day 1, which is less than a day apart and prints as a single date;
            // midnight of day 1 to midnight of day 8 prints as day 1 - day 7.
            var adjustedTo = to.AddDays(-1);
            return timeFrameFormatter.FormatReportPeriod(@from, adjustedTo);
        }

        private void FormatReportTime(ScanResultReportStatisticsData statisticsData)
        {
            var timeFrameFormatter = new TimeFrameFormatter(_reportBuilderArguments.RegionalSettingsProvider);
            // Labels each item's period in place from its own From and To, using the configured
            // culture.
            foreach (var statisticsItem in statisticsData.StatisticsItems)
            {
                statisticsItem.Period.PeriodDisplayValue = timeFrameFormatter.FormatPeriod(statisticsItem.Period.From, statisticsItem.Period.To);
            }
        }
    }
}
