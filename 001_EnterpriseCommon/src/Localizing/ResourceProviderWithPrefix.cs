/*
 * Resource provider that looks up every requested name in another provider with a fixed prefix
 * prepended.
 */
#region Using directives

using System.Diagnostics;

#endregion

namespace Enterprise.Common.Localizing
{
	[DebuggerDisplay("{_prefix}")]
	public sealed class ResourceProviderWithPrefix : ResourceProviderBase
	{
		private readonly string _prefix;
		private readonly IResourceProvider _resourceProvider;

		public ResourceProviderWithPrefix(string prefix, IResourceProvider resourceProvider)
		{
			_prefix = prefix;
			_resourceProvider = resourceProvider;
		}

		protected override bool FindResource(string resourceName, out object resource)
		{
			// With prefix "Help." and name "Title", the lookup is for "Help.Title".
			string fullResourceName = _prefix + resourceName;
			// HasResource is checked first, so a missing name returns false instead of calling
			// GetResource.
			if (_resourceProvider.HasResource(fullResourceName))
			{
				resource = _resourceProvider.GetResource(fullResourceName);
				return true;
			}

			resource = null;
			return false;
		}
	}
}
