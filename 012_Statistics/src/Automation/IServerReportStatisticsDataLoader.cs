/*
 * Declares a service contract with a single operation that loads scan-result statistics for a
 * given schema and time frame.
 */
using System.ServiceModel;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using Statistics.Reports.Model;

namespace Statistics.Automation
{
	[ServiceContract]
	public interface IServerReportStatisticsDataLoader
	{
		[OperationContract]
		GenericReportStatisticsData<ScanResultReportStatisticsDataItem> Load(StatisticsSchema schema, TimeFrame timeFrame);
	}
}
