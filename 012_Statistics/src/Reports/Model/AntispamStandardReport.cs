/*
 * Builds the antispam standard report from one statistics container. It produces one row per
 * verdict in enum order, then a final row that merges the unchecked verdict codes, a total row,
 * localized column titles and a separate count-only category for the Cytazo verdicts. The
 * constructor runs these steps in a fixed order because the total and the percentages read
 * Entries, so Entries has to exist first. Every aggregation calls Single on StatisticsItems, so
 * construction throws unless the data holds exactly one container.
 */
namespace Statistics.Reports.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Enterprise.Common.Localizing;
    using Enterprise.Statistics.Reports;

    [Serializable]
    public sealed class AntispamStandardReport : StatisticsReportModelBase, IEquatable<AntispamStandardReport>
    {
        /// <summary>
        /// Raw verdict codes, not enum members, whose items are merged into the single unchecked
        /// row that BuildEntries appends last.
        /// </summary>
        private static readonly int[] UncheckedVerdicts = { -1, -10 };

        public AntispamStandardReport(
            ScanResultReportStatisticsData reportStatisticsData,
            StatisticsReportModelBaseParameters baseParameters,
            ReportMetadata reportMetadata)
            : base(reportStatisticsData, baseParameters, reportMetadata)
        {
            // Must run first, because CalculateTotalAndPercentages sums and divides over Entries.
            this.Entries = this.BuildEntries();
            this.Total = new StandardReportEntry(this.Parameters.ResourceProvider, this.Parameters.RegionalSettingsProvider);
            // The CYTAZO category is built on its own and is never added to Entries. Its counts
            // therefore stay out of Total and out of the percentage base.
            this.CytazoDetectedObjects = this.CreateCytazoDetectedObjectsCategory(
                this.Parameters.ResourceProvider.GetString_Statistics_DetectedByCytazo(),
                new[] { AntispamStatisticsVerdict.CytazoSpam, AntispamStatisticsVerdict.CytazoPhishing },
                reportStatisticsData);
            // Replaces Total with the summed entry, then sets each entry's percentage against
            // Total.Count.
            this.CalculateTotalAndPercentages();
            this.FillTitleStrings();
        }

        /// <summary>
        /// Creates an instance with every property unset; none of the building steps run, so
        /// Entries, Total and the titles stay null.
        /// </summary>
        private AntispamStandardReport()
        {
        }

        public string VerdictTitle { get; set; }

        public string AmountOfLettersTitle { get; set; }

        public string PercentageTitle { get; set; }

        public string SizeTitle { get; set; }

        public List<StandardReportEntry> Entries { get; set; }

        public StandardReportEntry Total { get; set; }

        public AntispamStandardReportConsolidatedCategory CytazoDetectedObjects { get; set; }

        /// <summary>
        /// Equality compares only Entries, in order, and Total. Titles and the CYTAZO category are not
        /// compared. Two null Entries lists are not treated as equal here, because SequenceEqual
        /// throws when its second argument is null.
        /// </summary>
        public bool Equals(AntispamStandardReport other)
        {
            if (other != null)
            {
                if ((this.Entries ?? new List<StandardReportEntry>()).SequenceEqual(other.Entries))
                {
                    // A null Total on this side is replaced by a default entry, so the result then
                    // rests on StandardReportEntry.Equals against other.Total.
                    if ((Total ?? new StandardReportEntry()).Equals(other.Total))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void FillTitleStrings()
        {
            this.VerdictTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antispam_Verdict();
            this.AmountOfLettersTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antispam_AmountOfLetters();
            this.PercentageTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antispam_Percentage();
            this.SizeTitle = this.Parameters.ResourceProvider.GetString_Statistics_Antispam_Size();
        }

        private void CalculateTotalAndPercentages()
        {
            var totalCategoryName = this.Parameters.ResourceProvider.GetString_Statistics_Antispam_Total();
            this.Total = this.CalculateTotal(totalCategoryName, this.Parameters.ResourceProvider);

            // The setter adds to the entry's existing Percentage rather than assigning it, so each
            // percentage builds on whatever value the entry already holds. The unchecked row takes
            // part and the Cytazo category does not.
            StatisticsReportHelpers.CalculatePercentages(
                this.Entries, this.Total.Count, entry => entry.Count, (entry, value) => entry.Percentage += value);
        }

        /// <summary>
        /// Each CYTAZO child row carries only a count. Data.StatisticsItems must hold exactly one
        /// container, or Single throws.
        /// </summary>
        private AntispamStandardReportConsolidatedCategory CreateCytazoDetectedObjectsCategory(string categoryName, IEnumerable<AntispamStatisticsVerdict> verdicts, ScanResultReportStatisticsData data)
        {
            // Builds one count-only child per verdict, in the order the verdicts are passed, which
            // from the constructor is spam then phishing.
            var result = new AntispamStandardReportConsolidatedCategory
            {
                Name = categoryName,
                ChildCategories =
                    verdicts.Select(
                        verdict => StatisticsReportModelUtils.AggregateReportItemsByVerdictWithCountOnly(
                            data.StatisticsItems.Single(),
                            verdict,
                            this.Parameters.ResourceProvider,
                            this.Parameters.RegionalSettingsProvider)).ToList()
            };
            return result;
        }

        private StandardReportEntry CalculateTotal(string totalCategoryName, IResourceProvider resourceProvider)
        {
            // Count and Size are summed over every entry, the unchecked row included; for example,
            // counts 7, 3 and 0 give a total of 10 shown at 100 percent.
            var result = new StandardReportEntry(resourceProvider, this.Parameters.RegionalSettingsProvider)
            {
                Name = totalCategoryName,
                Count = this.Entries.Sum(item => item.Count),
                Size = this.Entries.Sum(item => item.Size),
                Percentage = 100M
            };

            // With no letters at all the total shows 0 percent instead of 100, so an empty report
            // does not claim a full share.
            if (result.Count == 0)
            {
                result.Percentage = 0M;
            }

            return result;
        }

        /// <summary>
        /// Построение вердиктов по порядку.
        /// </summary>
        /// <returns>Вердиты.</returns>
        private List<StandardReportEntry> BuildEntries()
        {
            // Every verdict gets one row in enum order, even when its count is zero. The CYTAZO
            // verdicts are left out because they have their own category.
            var result =
                Enterprise.Common.Helpers.FlaggedEnum.EnumExtensions.GetValues<AntispamStatisticsVerdict>()
                    .Except(new[]
                        {
                            AntispamStatisticsVerdict.CytazoPhishing,
                            AntispamStatisticsVerdict.CytazoSpam
                        })
                    .Select(
                        verdict =>
                        StatisticsReportModelUtils.AggregateReportItemsByVerdict(
                            this.ReportStatisticsData.StatisticsItems.Single(),
                            verdict,
                            this.Parameters.ResourceProvider,
                            this.Parameters.RegionalSettingsProvider))
                    .ToList();

            // Appended after the enum rows, so it is always the last entry; its name comes from
            // the localized unchecked string, not from the verdict enum.
            result.Add(StatisticsReportModelUtils.AggregateReportItemsBySeveralVerdicts(
                this.ReportStatisticsData.StatisticsItems.Single(),
                UncheckedVerdicts,
                this.Parameters.ResourceProvider.GetString_Statistics_Antispam_Unchecked(),
                this.Parameters.ResourceProvider,
                this.Parameters.RegionalSettingsProvider));

            return result;
        }
    }
}
