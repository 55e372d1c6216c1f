/*
 * Records one DLP category detection for statistics, identified by category id and name, with a
 * count that defaults to 1 when a single detection is reported.
 */
using System;
using Enterprise.Common.Aspects;

namespace Enterprise.Statistics.Dlp
{
	[Serializable]
	[AutoToString]
	[StatisticsComponent("DlpCategoriesDetectStatisticsSchema")]
	public class DlpCategoriesDetectStatisticsComponentData
	{
		public DlpCategoriesDetectStatisticsComponentData(string categoryId, string categoryName, int count = 1)
		{
			CategoryId = categoryId;
			CategoryName = categoryName;
			Count = count;
		}

		[Key]
		public string CategoryId { get; set; }

		[Key]
		public string CategoryName { get; set; }

		[Accumulator]
		public long Count { get; set; }
	}
}
