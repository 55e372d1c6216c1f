namespace Enterprise.Statistics.Core
{
	using Enterprise.Common.DatabaseAccess;

	/// <summary>
	/// IStatisticsTablesCreator
	/// </summary>
	public interface IStatisticsTablesCreator
	{
		/// <summary>
		/// Creates if missing.
		/// </summary>
		/// <param name="connection">The connection.</param>
		void CreateIfMissing(IDatabaseExecuter connection);
	}
}
