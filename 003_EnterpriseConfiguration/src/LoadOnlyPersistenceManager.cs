/*
 * Adapts an ILoader to IPersistenceManager for read-only use. Load forwards to the loader.
 * Everything else reports an unmodified, always-valid state with nothing to save and no
 * duplicate-validation data, and Modified is never raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
	public sealed class LoadOnlyPersistenceManager : IPersistenceManager
	{
		private readonly ILoader _loader;

		public LoadOnlyPersistenceManager(ILoader loader)
		{
			_loader = loader;
		}

		public event Action Modified = Actions.DoNothing;

		public bool IsModified => false;

		public IEnumerable<SubsetDuplicateValidationDataWrapper> SubsetsDataForDuplicateValidation => Enumerable.Empty<SubsetDuplicateValidationDataWrapper>();
		
		public bool Validate() { return true; }

		public void Save() { }

		public void Load()
		{
			_loader.Load();
		}
	}
}
