namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Which servers a statistics report covers.
	/// </summary>
	public enum ReportArea
	{
		AllServers,
		Profile,
		StandaloneOrCluster
	}
}
