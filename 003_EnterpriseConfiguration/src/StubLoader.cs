namespace Enterprise.Configuration
{
	/// <summary>
	/// Provides stub implementation for <see cref="ILoader"/>. It does not prepare any
	/// configuration
	/// </summary>
	public sealed class StubLoader : ILoader
	{
		/// <summary>
		/// Does nothing.
		/// </summary>
		public void Load()
		{ }
	}
}
