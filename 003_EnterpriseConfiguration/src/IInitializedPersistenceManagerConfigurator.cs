using System;
using System.Reflection;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Persistence manager configurator interface. Configures persistence manager after initialization.
	/// </summary>
	public interface IInitializedPersistenceManagerConfigurator
	{
		/// <summary>
		/// Registers a property for persistence. The callback runs after each new value is loaded.
		/// Returns the configurator so that calls can be chained.
		/// </summary>
		IInitializedPersistenceManagerConfigurator AddPersistedProperty(PropertyInfo propertyInfo, Action onNewValueLoaded, bool isReadOnly = false);
	}
}
