/*
 * WCF service contract returning statistics for a TimeFrame; the type parameter is covariant
 * because it appears only as output.
 */
using System.ServiceModel;

using Enterprise.Statistics;

namespace Enterprise.Ksc.Integration.Statistics
{
    [ServiceContract]
    public interface IKscStatisticsProvider<out TStatistics>
    {
        [OperationContract]
        TStatistics GetStatistics(TimeFrame timeFrame);
    }
}
