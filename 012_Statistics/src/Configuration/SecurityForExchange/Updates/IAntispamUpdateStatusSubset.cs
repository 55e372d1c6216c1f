using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	/// <summary>
	/// The update status of the anti-spam bases.
	/// </summary>
	public interface IAntispamUpdateStatusSubset : IUpdateStatus
	{
	}
}
