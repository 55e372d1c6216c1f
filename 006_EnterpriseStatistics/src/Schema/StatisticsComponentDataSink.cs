/*
 * Hands each component record to the statistics data sink as a deferred conversion to uniform
 * data.
 */
using Enterprise.Common.Logging;
using Enterprise.Statistics.Core;

namespace Enterprise.Statistics.Schema
{
	public sealed class StatisticsComponentDataSink: IStatisticsComponentDataSink
	{
		public StatisticsComponentDataSink(IStatisticsDataSink statisticsDataSink, IStatisticsComponentDataConverter schemaDataConverter, IVerboseLogger verboseLogger)
		{
			_statisticsDataSink = statisticsDataSink;
			_schemaDataConverter = schemaDataConverter;
			_verboseLogger = verboseLogger;
		}

		public void PutData<TComponentData>(TComponentData componentData)
		{
			// The logging and the conversion both sit inside the delegate, so they run only when,
			// and if, the data sink invokes it. The record itself is captured by the closure.
			_statisticsDataSink.PutData(() =>
			{
				_verboseLogger.Write(() => "StatisticsComponentDataSink: writing statistics " + componentData);
				return _schemaDataConverter.ToUniformStatisticsData(componentData);
			});
		}

		private readonly IStatisticsDataSink _statisticsDataSink;
		private readonly IStatisticsComponentDataConverter _schemaDataConverter;
		private readonly IVerboseLogger _verboseLogger;
	}
}
