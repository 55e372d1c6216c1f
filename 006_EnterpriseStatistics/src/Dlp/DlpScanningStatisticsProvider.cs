/*
 * Builds the DLP scanning statistics subset on request from processed-event counts for the last
 * week and the last month. ConstructSubset works out both windows from the current UTC day and
 * asks DlpProcessingStatisticsProvider for the items in each range. FillStatisticsForOnePeriod
 * passes every item to a switch on its event kind, which copies the count into the matching
 * property of that period's data object.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Configuration;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets.Dlp.Dashboard;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Dlp
{
    public sealed class DlpScanningStatisticsProvider : ReadonlyOnTheFlyConstructingSubsetStorage<IDlpScanningStatisticsSubset>
    {
        private const int DaysInWeek = 7;
        /// <summary>
        /// Window lengths in days; the month is a fixed 30 days, not a calendar month.
        /// </summary>
        private const int DaysInMonth = 30;

        private readonly DlpProcessingStatisticsProvider _statisticsProvider;
        /// <summary>
        /// A factory invoked on every construction, so each subset is built from the time at that
        /// moment.
        /// </summary>
        private readonly Func<ICurrentTimeProvider> _currentTimeProvider;

        public DlpScanningStatisticsProvider
        (
            [NotNull] IObjectCreator objectCreator,
            [NotNull] DlpProcessingStatisticsProvider statisticsProvider,
            [NotNull] Func<ICurrentTimeProvider> currentTimeProvider
        )
            : base(objectCreator)
        {
            _statisticsProvider = statisticsProvider;
            _currentTimeProvider = currentTimeProvider;
        }

        protected override void ConstructSubset(IDlpScanningStatisticsSubset subset)
        {
            // Both windows end at the start of the next day, so today counts in full; at 15:00 UTC
            // on day D the week window runs from the start of day D-6 to the start of day D+1,
            // seven whole days.
            var currentDayStart = _currentTimeProvider().GetCurrentUtcTime().Date;
            var currentDayEnd = currentDayStart.AddDays(1);
            var weekStart = currentDayEnd.AddDays(-DaysInWeek);
            var monthStart = currentDayEnd.AddDays(-DaysInMonth);

            FillStatisticsForOnePeriod(_statisticsProvider.GetStatistics(weekStart, currentDayEnd), subset.LastWeekData);
            FillStatisticsForOnePeriod(_statisticsProvider.GetStatistics(monthStart, currentDayEnd), subset.LastMonthData);
        }

        private static void FillStatisticsForOnePeriod
        (
            IEnumerable<DlpProcessingStatisticsDataItem> statisticsItems,
            IDlpScanningStatisticsData statisticsForOnePeriod
        )
        {
            // Items are applied in order; a later item for the same event replaces the earlier
            // count, except for the error events, which add up.
            statisticsItems.ForEach
            (
                item => FillSpecifiedProcessingEventField
                    ((DlpProcessingEventForStatistics) item.ProcessingEvent, item.Count, statisticsForOnePeriod)
            );
        }

        private static void FillSpecifiedProcessingEventField
        (
            DlpProcessingEventForStatistics processingEvent,
            int count,
            IDlpScanningStatisticsData statisticsForOnePeriod
        )
        {
            switch (processingEvent)
            {
                case DlpProcessingEventForStatistics.ProcessingStarted:
                    statisticsForOnePeriod.ProcessedCount = count;
                    break;

                case DlpProcessingEventForStatistics.ScanStarted:
                    statisticsForOnePeriod.ScannedCount = count;
                    break;

                // Detected counts arrive but are not stored in this subset.
                case DlpProcessingEventForStatistics.Detected:
                    break;

                case DlpProcessingEventForStatistics.IncidentOpened:
                    statisticsForOnePeriod.OpenedIncidentCount = count;
                    break;

                // Both error kinds add into one counter rather than overwrite it, so items with
                // counts 3 and 4 add 7 to the property's current value.
                case DlpProcessingEventForStatistics.LicenseViolationError:
                case DlpProcessingEventForStatistics.ScanEndedWithError:
                    statisticsForOnePeriod.NotScannedDueToErrorCount += count;
                    break;

                case DlpProcessingEventForStatistics.ScanEndedWithTimeout:
                    statisticsForOnePeriod.TimedOutCount = count;
                    break;

                // A code outside the enum, such as a stored 7, ends up here, and the exception
                // propagates out of ConstructSubset.
                default:
                    throw new InvalidEnumValueException(processingEvent);
            }
        }
    }
}
