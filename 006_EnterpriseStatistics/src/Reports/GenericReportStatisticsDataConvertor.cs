/*
 * Builds a report result from timed statistics. Each input time slice becomes one container that
 * holds its period and its data, converted item by item by the subclass's ConvertResultItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports.Model;

namespace Enterprise.Statistics.Reports
{
	public abstract class GenericReportStatisticsDataConvertor<TConvertedResult, TResultItem>: IStatisticsDataConvertor<TConvertedResult>
		where TConvertedResult: GenericReportStatisticsData<TResultItem>, new()
	{
		protected abstract TResultItem ConvertResultItem(StatisticsData statisticsData);

		public TConvertedResult Convert(IEnumerable<StatisticsTimedData> statistics)
		{
			TConvertedResult result = new TConvertedResult();
			// Output keeps the input order, with one container per slice. An empty input yields a
			// fresh result with no items, and StatisticsItems must be non-null after construction.
			foreach (StatisticsTimedData singleDataItem in statistics)
			{
				result.StatisticsItems.Add(new GenericReportStatisticsDataItemContainer<TResultItem>
				{
					Period = new ReportStatisticsPeriodItem
					{
						From = singleDataItem.From,
						To = singleDataItem.To
					},
					Items = singleDataItem.Data.Select(ConvertResultItem).ToList()
				});
			}

			return result;
		}

		protected string GetResultItemPropertyName<TProperty>(Expression<Func<TResultItem, TProperty>> propertyExpression)
		{
			return PropertyInfoExtractor<TResultItem>.GetName(propertyExpression);
		}
	}
}
