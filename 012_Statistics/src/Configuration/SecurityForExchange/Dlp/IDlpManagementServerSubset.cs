namespace Configuration.SecurityForExchange.Dlp
{
	/// <summary>
	/// The server that makes the DLP reports.
	/// </summary>
	public interface IDlpManagementServerSubset
	{
		string ServerFqdn { get; }
	}
}
