namespace Enterprise.Statistics.Core
{
	using System.ServiceModel;

	/// <summary>
	/// IStatisticsDataCleaner
	/// </summary>
	[ServiceContract]
	public interface IStatisticsDataCleaner
	{
		/// <summary>
		/// Cleans this instance.
		/// </summary>
		[OperationContract]
		void Clean();
	}
}
