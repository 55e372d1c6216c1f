namespace Enterprise.Configuration.Subsets
{
	/// <summary>
	/// A settings item found by its id.
	/// </summary>
	public interface IIdentifiable
	{
		string Id { get; }
	}
}
