namespace Enterprise.Configuration
{
	/// <summary>
	/// Persistence manager configurator interface. Used before persistence manager initialization.
	/// </summary>
	public interface IPersistenceManagerConfigurator
	{
		/// <summary>
		/// Binds the configurator to an instance before properties are added.
		/// </summary>
		IInitializedPersistenceManagerConfigurator Initialize(object instance);
	}
}
