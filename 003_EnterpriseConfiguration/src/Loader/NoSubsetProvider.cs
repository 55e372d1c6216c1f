/*
 * Provider that handles no type; asking it to handle one throws NotSupportedException, so it acts
 * as an empty placeholder.
 */
using System;
using Enterprise.Common.Patterns;

namespace Enterprise.Configuration.Loader
{
	public sealed class NoSubsetProvider : HandlerBase<Type, object>, ISubsetsProvider
	{
		public override bool CanHandle(Type item)
		{
			return false;
		}

		protected override object GuardedHandle(Type item)
		{
			throw new NotSupportedException();
		}
	}
}
