/*
 * Builds the detailed antivirus report as a table with one row per statistics container, each
 * labelled with its period's display text, plus a total row that sums every column. Each cell is
 * the count of one verdict, or of two verdicts added together, looked up in that container's
 * items; a verdict with no item counts as 0. For two rows with 4 and 6 clean objects, the total
 * row shows 10 clean and an empty period label. The constructor stores the two display flags,
 * fills the localized titles and then the rows.
 */
namespace Statistics.Reports.Model
{
    using System;
    using System.Linq;

    using Enterprise.Common.Localizing;
    using Enterprise.Statistics.Reports;
    using Enterprise.Statistics.Reports.Model;

    /// <summary>
    /// Статистический отчет антивируса.
    /// </summary>
    [Serializable]
    public class AntivirusDetailedReportModel : StatisticsReportModelBase
    {
        public AntivirusDetailedReportModel(
            ScanResultReportStatisticsData reportStatisticsData,
            StatisticsReportModelBaseParameters parameters,
            ReportMetadata reportMetadata,
            bool showAttachmentFiltering)
            : base(reportStatisticsData, parameters, reportMetadata)
        {
            // The two flags are always opposite: when attachment filtering is shown, password
            // protected objects are not, and the reverse.
            this.ShowAttachmentFiltering = showAttachmentFiltering;
            // The 'password protected objects' filter, because they're merged with 'attachment filtered objects' for standard reports.
            this.ShowPasswordProtected = !showAttachmentFiltering;

            this.FillTitleStrings();
            // Rows are built before Total inside FillRows, because the total is folded from the
            // finished Rows array.
            this.FillRows();
        }

        /// <summary>
        /// Creates an instance with every property unset; FillTitleStrings and FillRows don't run,
        /// so Rows and Total stay null.
        /// </summary>
        private AntivirusDetailedReportModel()
        {
        }

        /// <summary>
        /// "Временной интервал"
        /// </summary>
        public string TimePeriodTitle { get; set; }

        /// <summary>
        /// "Чистые объекты"
        /// </summary>
        public string CleanObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Обезвреженные объекты"
        /// </summary>
        public string DisinfectedObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Необработанные объекты:"
        /// </summary>
        public string NonAffectedObjectsTitle { get; set; }

        /// <summary>
        /// "Необработанные"
        /// </summary>
        public string NonProcessedObjectsTitle { get; set; }

        /// <summary>
        /// "Всего"
        /// </summary>
        public string TotalObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Зараженные объекты"
        /// </summary>
        public string InfectedObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Подозрительные объекты"
        /// </summary>
        public string SuspectedObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Защищенные объекты"
        /// </summary>
        public string ProtectedObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Фильтрация вложений"
        /// </summary>
        public string AttachmentFilteringObjectsBreakTitle { get; set; }

        /// <summary>
        /// "Нарушение целостности лицензионного ключа"
        /// </summary>
        public string LicenseViolationBreakTitle { get; set; }

        /// <summary>
        /// "Базы не работали"
        /// </summary>
        public string BasesFailureBreakTitle { get; set; }

        /// <summary>
        /// "Ошибки обработки"
        /// </summary>
        public string ProcessingErrorBreakTitle { get; set; }

        /// <summary>
        /// "За все время"
        /// </summary>
        public string ForTheWholePeriodTitle { get; set; }

        /// <summary>
        /// Флаг отображать ли фильтрацию объектов
        /// </summary>
        public bool ShowAttachmentFiltering { get; set; }

        /// <summary>
        /// Флаг отображать ли защищенные объекты.
        /// </summary>
        public bool ShowPasswordProtected { get; set; }

        /// <summary>
        /// Gets or sets rows.
        /// </summary>
        public AntivirusDetailedReportRow[] Rows { get; set; }

        /// <summary>
        /// Gets or sets total row.
        /// </summary>
        public AntivirusDetailedReportRow Total { get; set; }

        /// <summary>
        /// Заполнение заголовков.
        /// </summary>
        private void FillTitleStrings()
        {
            // Each title is read once from the resource provider at construction and stored as a
            // plain string, so it does not change afterwards.
            this.TimePeriodTitle = this.Parameters.ResourceProvider.GetString_Statistics_TimePeriod();

            this.CleanObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_CleanObjectsBreak();

            this.DisinfectedObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_DisinfectedObjectsBreak();

            this.NonAffectedObjectsTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_NonAffectedObjects();

            this.NonProcessedObjectsTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_NonProcessedObjects();

            this.TotalObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_TotalObjectsBreak();

            this.InfectedObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_InfectedObjectsBreak();

            this.SuspectedObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_SuspectedObjectsBreak();

            this.ProtectedObjectsBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_ProtectedObjectsBreak();

            this.LicenseViolationBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_LicenseViolationBreak();

            this.BasesFailureBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_BasesFailureBreak();

            this.ProcessingErrorBreakTitle =
                this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_ProcessingErrorBreak();

            this.ForTheWholePeriodTitle = this.Parameters.ResourceProvider.GetString_Statistics_ForTheWholePeriod();

            // This title is filled even when ShowAttachmentFiltering is false.
            this.AttachmentFilteringObjectsBreakTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antivirus_AttachmentFilteringObjectsBreak();
        }

        /// <summary>
        /// Заполнение строк.
        /// </summary>
        private void FillRows()
        {
            // Unlike the standard reports this does not call Single: every container in
            // StatisticsItems becomes its own row in source order, and an empty list gives an
            // empty array. The attachment filtering column adds the attachment filtering and
            // protected counts, so protected objects appear in two columns; protected 3 and
            // attachment filtering 2 give 3 in the protected column and 5 in the attachment
            // filtering column. The processing error column adds the timed-out and failure counts.
            this.Rows =
                this.ReportStatisticsData.StatisticsItems
                    .Select(
                        statisticRow =>
                        new AntivirusDetailedReportRow(
                            statisticRow.Period.PeriodDisplayValue,
                            GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.CleanObjectVerdict),
                            GetVerdictCount(
                                statisticRow, AntivirusStatisticsVerdict.DisinfectedObjectVerdict),
                            GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.InfectedObjectVerdict),
                            GetVerdictCount(
                                statisticRow, AntivirusStatisticsVerdict.SuspectedObjectVerdict),
                            GetVerdictCount(
                                statisticRow,
                                AntivirusStatisticsVerdict.ProtectedObjectVerdict)
                            , GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.AttachmentFilteringVerdict) + GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.ProtectedObjectVerdict),
                            GetVerdictCount(
                                statisticRow,
                                AntivirusStatisticsVerdict.LicenseViolationVerdict),
                            GetVerdictCount(
                                statisticRow,
                                AntivirusStatisticsVerdict.BasesFailureVerdict),
                            GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.TimedOut) + GetVerdictCount(statisticRow, AntivirusStatisticsVerdict.Failure)))
                    .ToArray();

            // The total sums each column across all rows and leaves the period text empty.
            // Aggregate starts from a zero row, so an empty Rows gives a zero total.
            this.Total =
                this.Rows.Aggregate(
                    new AntivirusDetailedReportRow(string.Empty, 0, 0, 0, 0, 0, 0, 0, 0, 0),
                    (item1, item2) =>
                    new AntivirusDetailedReportRow(
                        string.Empty,
                        item1.Clean + item2.Clean,
                        item1.Disinfected + item2.Disinfected,
                        item1.Infected + item2.Infected,
                        item1.Suspicious + item2.Suspicious,
                        item1.Protected + item2.Protected,
                        item1.AttachmentFiltering + item2.AttachmentFiltering,
                        item1.LicenseViolation + item2.LicenseViolation,
                        item1.DatabaseError + item2.DatabaseError,
                        item1.ProcessingError + item2.ProcessingError));
        }

        /// <summary>
        /// Finds the single item in this container whose Verdict equals the enum's integer value
        /// and returns its count, or 0 when there is none. SingleOrDefault throws if two items in
        /// one container carry the same verdict, so the source must hold at most one item per
        /// verdict per container.
        /// </summary>
        private static long GetVerdictCount(
            GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem> statisticRow,
            AntivirusStatisticsVerdict verdict)
        {
            var verdictStats =
                statisticRow.Items.SingleOrDefault(
                    item => item.Verdict == (int)verdict);
            // A missing item yields 0, so a verdict absent from a period still produces a zero
            // cell and the column sums in the total stay defined.
            return verdictStats?.Count ?? 0;
        }
    }
}
