namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// ResourceProviderLoopback implements IResourceProvider interface
	/// and returns the resourceName itself.
	/// </summary>
	/// <exclude />
	public sealed class ResourceProviderLoopback : IResourceProvider
	{
		public object GetResource(string resourceName)
		{
			// Echoes the name back, so every lookup succeeds.
			return resourceName;
		}

		public bool HasResource(string resourceName)
		{
			// Always true, consistent with GetResource never failing.
			return true;
		}
	}
}
