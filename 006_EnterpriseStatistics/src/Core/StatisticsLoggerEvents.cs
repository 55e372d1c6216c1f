namespace Enterprise.Statistics.Core
{
	using Enterprise.Common.Logging;

	/// <summary>
	/// Reflects possible logger events and write msgs for "en"
	/// </summary>
	public enum StatisticsLoggerEvents
	{
		/// <summary>
		/// Put is logged for each accumulated item; Persisted is logged with the statistics name
		/// after each persist pass.
		/// </summary>
		Put = 0,

		Persisted
	}
}
