/*
 * Builds a two-line product log header from localized resource strings. The first line carries the
 * version and the second line carries the machine name.
 */
using System;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Logging
{
	public sealed class ProductNameAndVersionLogHeader
	{
		public ProductNameAndVersionLogHeader(string version, IResourceProvider resourceProvider)
		{
			_version = version;
			_resourceProvider = resourceProvider;
		}

		/// <summary>
		/// The resource provider is queried again on each call, so the header follows whatever the
		/// provider returns at that time.
		/// </summary>
		public override string ToString()
		{
			return EnterpriseResourcesStringsResourceProviderHelper.GetString_Logging_ProductLogHeaderFirstLine(_resourceProvider, _version) + Environment.NewLine + EnterpriseResourcesStringsResourceProviderHelper.GetString_Logging_ProductLogHeaderSecondLine(_resourceProvider, Environment.MachineName);
		}
		
		private readonly string _version;
		private readonly IResourceProvider _resourceProvider;
	}
}
