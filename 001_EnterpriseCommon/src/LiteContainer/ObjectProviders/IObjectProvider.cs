namespace Enterprise.Common.LiteContainer.ObjectProviders
{
	/// <summary>
	/// Gives the object registered in a container.
	/// </summary>
	public interface IObjectProvider
	{
		object GetObject();
	}
}
