/*
 * Supplies default subsets from a fixed list of prepared objects. A request is served with the
 * object creator's CloneObject result for the first listed object that is an instance of the
 * requested type.
 */
using System;
using Enterprise.Common.Patterns;
using System.Linq;

namespace Enterprise.Configuration.Loader
{
	public sealed class DefaultSubsetsProvider : HandlerBase<Type, object>, ISubsetsProvider
	{
		private readonly object[] _defaultSubsets;
		private readonly IObjectCreator _objectCreator;

		public DefaultSubsetsProvider(IObjectCreator objectCreator, params object[] defaultSubsets)
		{
			_objectCreator = objectCreator;
			_defaultSubsets = defaultSubsets;
		}

		public override bool CanHandle(Type subsetType)
		{
			return _defaultSubsets.Any(item => Matches(item, subsetType));
		}

		protected override object GuardedHandle(Type subsetType)
		{
			// When several listed objects match, the one passed earliest to the constructor wins,
			// which is the same one CanHandle found.
			return _objectCreator.CloneObject(_defaultSubsets.First(item => Matches(item, subsetType)));
		}

		private static bool Matches(object subset, Type subsetInterfaceType)
		{
			// Matching is by instance type, so an object implementing the requested interface, or
			// deriving from the requested type, matches.
			return subsetInterfaceType.IsInstanceOfType(subset);
		}
	}
}
