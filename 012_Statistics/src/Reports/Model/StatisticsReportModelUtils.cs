/*
 * Builds report rows by summing the count and size of the container items whose verdict is in a
 * requested set. Each row is named after a localized enum value or a name the caller gives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common.Localizing;
using Enterprise.Statistics.Reports.Model;

namespace Statistics.Reports.Model
{
	public static class StatisticsReportModelUtils
	{
		public static StandardReportEntry AggregateReportItemsByVerdict<TVerdictEnumeration>(
			GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem> itemContainer, TVerdictEnumeration verdict,
			IResourceProvider resourceProvider,
			IFormatProvider regionalSettingsProvider)
			where TVerdictEnumeration : struct
		{
			// The enum value becomes its integer code, so DisinfectedObjectVerdict matches items
			// with Verdict 2, and its localized name becomes the row name.
			return AggregateReportItemsBySeveralVerdicts(itemContainer, new[] { System.Convert.ToInt32(verdict) },
				AttributeBasedEnumValueLocalizer<TVerdictEnumeration>.GetLocalizedValue(verdict, resourceProvider),
				resourceProvider, regionalSettingsProvider);
		}

		public static StandardReportEntry AggregateReportItemsBySeveralVerdicts(GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem> itemContainer,
			IEnumerable<int> verdictCodes, string reportEntryName, IResourceProvider resourceProvider, IFormatProvider regionalSettingsProvider)
		{
			var category = new StandardReportEntry(resourceProvider, regionalSettingsProvider)
				{
					Name = reportEntryName,
				};

			// Aggregate starts from the new entry and adds into it, so with no matching items
			// Count and Size stay at zero; each addition also reruns the Size setter.
			return itemContainer.Items
				.Where(item => verdictCodes.Any(verdictCode => item.Verdict == verdictCode))
				.Aggregate(category, AccumulateCountAndSize);
		}

		public static StandardReportEntry AggregateReportItemsByVerdictWithCountOnly<TVerdictEnumeration>(
			GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem> itemContainer, TVerdictEnumeration verdict,
			IResourceProvider resourceProvider,
			IFormatProvider regionalSettingsProvider)
			where TVerdictEnumeration : struct
		{
			StandardReportEntry reportEntry = AggregateReportItemsByVerdict(itemContainer, verdict, resourceProvider,
				regionalSettingsProvider);

			// Blanks the display strings after aggregation, because the Size setter would
			// otherwise have filled SizeInMegabytes.
			reportEntry.PercentageText = string.Empty;
			reportEntry.SizeInMegabytes = string.Empty;

			return reportEntry;
		}

		private static StandardReportEntry AccumulateCountAndSize(StandardReportEntry category, ScanResultReportStatisticsDataItem item)
		{
			category.Count += item.Count;
			// Example: items with counts 3 and 5 and sizes 1048576 and 524288 give Count 8 and
			// Size 1572864, shown as 1.5 MB.
			category.Size += item.Size;

			return category;
		}
	}
}
