namespace Common.Statistics
{
	/// <summary>
	/// Where the antivirus scanned an object; stored as the Source of a statistics item.
	/// </summary>
	public enum AntivirusStatisticsElementSource
	{
		ScanInFlight = 0
	}
}
