using System;
using System.Collections.Generic;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Persistence manager interface.
	/// </summary>
	public interface IPersistenceManager : ISubsetSaver, ILoader
	{
		/// <summary>
		/// Occurs when persistence manager is modified.
		/// </summary>
		event System.Action Modified;

		/// <summary>
		/// True after edits that have not yet been saved.
		/// </summary>
		bool IsModified 
		{
			get;
		}

		/// <summary>
		/// Data for checking duplicate subset properties.
		/// </summary>
		IEnumerable<SubsetDuplicateValidationDataWrapper> SubsetsDataForDuplicateValidation
		{
			get;
		}
	}
}
