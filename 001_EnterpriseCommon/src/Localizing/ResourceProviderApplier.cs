namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Turns <see cref="IResourceProvider"/> into <see cref="ResourceProvider.Default"/>.
	/// Can be used in .config-based configuration scenarios (e.g: enterprise.dev).
	/// </summary>
	public sealed class ResourceProviderApplier
	{
		private readonly IResourceProvider _resourceProvider;

		public ResourceProviderApplier(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		public void SetupResourceProvider()
		{
			// Replaces the process-wide default for all later callers.
			ResourceProvider.Default = _resourceProvider;
		}
	}
}
