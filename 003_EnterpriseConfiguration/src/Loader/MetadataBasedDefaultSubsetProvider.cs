/*
 * Provider that accepts any subset type. It builds the default by having the type manager create
 * an instance, then setting that instance's default values from the subset type.
 */
using System;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Loader
{
	public sealed class MetadataBasedDefaultSubsetProvider : HandlerBase<Type, object>, ISubsetsProvider
	{
		private readonly ISubsetTypeManager _typeManager;

		public MetadataBasedDefaultSubsetProvider(ISubsetTypeManager subsetTypeManager)
		{
			_typeManager = subsetTypeManager;
		}

		public override bool CanHandle(Type subsetType)
		{
			// Returning true for every type lets this provider close a chain of providers.
			return true;
		}

		protected override object GuardedHandle(Type subsetType)
		{
			var defaultValueSubsetTypeObject = _typeManager.CreateObject(subsetType);
			SubsetTypeManager.SetDefaultValues(defaultValueSubsetTypeObject, subsetType);
			return defaultValueSubsetTypeObject;
		}
	}
}
