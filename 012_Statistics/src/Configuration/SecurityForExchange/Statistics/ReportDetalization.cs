namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// How detailed a statistics report is.
	/// </summary>
	public enum ReportDetalization
	{
		Standard,
		Detailed
	}
}
