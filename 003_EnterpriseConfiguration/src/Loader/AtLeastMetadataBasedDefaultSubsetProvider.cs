using System;
using Enterprise.Common;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.Persistence;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Configuration.Loader
{
	/// <summary>
	/// Provides default subsets based on inner subset providers which at least one must
	/// handle <see cref="Type"/> (and not return <c>null</c> for it):
	/// <see cref="ISubsetsProvider"/>, <see cref="MetadataBasedDefaultSubsetProvider"/>.
	/// </summary>
	/// <remarks>
	/// Returned result is always cached.
	/// </remarks>
	public sealed class AtLeastMetadataBasedDefaultSubsetProvider : IDefaultSubsetProvider
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="typeManager"></param>
		/// <param name="subsetsProvider"></param>
		public AtLeastMetadataBasedDefaultSubsetProvider (ISubsetTypeManager typeManager, ISubsetsProvider subsetsProvider)
		{
			_defaultSubsetsMemoizer = new ConcurrentMemoizer<Type, object>();
			_subsetTypeManager = typeManager;
			_subsetsProvider = subsetsProvider;
		}

		/// <summary>
		/// Returns a new ISubsetTrait subset of the given type.
		/// </summary>
		/// <param name="type"></param>
		public object CreateDefaultSubset(Type type)
		{
			object result = _defaultSubsetsMemoizer.GetValue(type, DoCreateDefaultSubset);
			return result;
		}

		private object DoCreateDefaultSubset(Type type)
		{
			var defaultSubsetsProvider = new FirstHandlingAggregatingHandler<Type, object>(
				_subsetsProvider,
				new MetadataBasedDefaultSubsetProvider(_subsetTypeManager)
			);

			object result = defaultSubsetsProvider.Handle(type);

			return result;
		}

	    private readonly ConcurrentMemoizer<Type, object> _defaultSubsetsMemoizer;
		private readonly ISubsetTypeManager _subsetTypeManager;
		private readonly ISubsetsProvider _subsetsProvider;
	}
}
