namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// What a statistics report covers.
	/// </summary>
	public enum ReportType
	{
		Antispam,
		AntivirusForMailbox,
		AntivirusForTransport,
		daily
	}
}
