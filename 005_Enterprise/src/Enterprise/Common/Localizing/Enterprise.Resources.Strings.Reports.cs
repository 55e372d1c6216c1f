/*
 * Reads the ReportExtension resource as a string through the given provider; a null provider
 * throws ArgumentNullException first, and a non-string resource makes the cast throw.
 */
#pragma warning disable 1591
namespace Enterprise.Common.Localizing
{
	using System;
	
	
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		public static string GetString_ReportExtension(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("ReportExtension")));
			
			return result;
		}
	}
}
