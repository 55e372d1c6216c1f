using System;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Builder of persistence manager. This interface is used to initialize persistence manager in a special way.
	/// </summary>
	public interface IBuildingPersistenceManager : IPersistenceManager
	{
		/// <summary>
		/// Method that actually builds subset object
		/// </summary>
		/// <returns>Subset object.</returns>
		object Build();

		/// <summary>
		/// Raised when a persisted property has been reset to a newly loaded value.
		/// </summary>
		event Action<SubsetInfo> PropertyWasReset;
	}
}
