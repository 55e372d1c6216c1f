using Enterprise.Configuration.Subsets.Dlp;

namespace Configuration.SecurityForExchange.Dlp
{
	/// <summary>
	/// A DLP policy of the mail server product.
	/// </summary>
	public interface IRenviliaDlpPolicy : IDlpPolicy
	{
	}
}
