using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Logging;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Dlp;
using Enterprise.Statistics.Schema;
using Xunit;

namespace Security.Tests.Statistics
{
	public class DlpReportTests
	{
		sealed class DataSink : IStatisticsDataSink
		{
			public readonly List<Func<StatisticsData>> Data = new List<Func<StatisticsData>>();
			public void PutData(Func<StatisticsData> data) => Data.Add(data);
		}

		[Fact]
		public void ProcessingEventIsWrittenAsOneCountOfTheDlpProcessingSchema()
		{
			var dataSink = new DataSink();
			var writer = new DlpProcessingStatisticsWriter(new StatisticsComponentDataSink(dataSink, new StatisticsSchemaConverter(), new TrivialVerboseLogger(new EmptyComponentLogger())));

			writer.WriteStatistics(DlpProcessingEventForStatistics.IncidentOpened);

			var data = dataSink.Data.Single()();
			var schema = new DlpStatisticsSchemaRegistry(new StatisticsSchemaConverter()).DlpProcessingStatisticsSchema;
			Assert.Equal(schema.Name, data.ComponentName);
			Assert.Equal((int)DlpProcessingEventForStatistics.IncidentOpened, data.EnumKeyFields.Single().Value);
			Assert.Equal(1L, data.AccumulatorFields.Single().Value);
		}
	}
}
