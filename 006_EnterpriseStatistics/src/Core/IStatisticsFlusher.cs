/*
 * WCF service contract with one operation that flushes buffered statistics.
 */
namespace Enterprise.Statistics.Core
{
	using System.ServiceModel;

	/// <summary>
	/// IStatisticsFlusher
	/// </summary>
	[ServiceContract]
	public interface IStatisticsFlusher
	{
		[OperationContract]
		void Flush();
	}
}
