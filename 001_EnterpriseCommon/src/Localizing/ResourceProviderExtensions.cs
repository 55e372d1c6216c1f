/*
 * Typed convenience accessors and a culture-name overload layered over IResourceProvider and
 * IResourceProviderFactory.
 */
#region Using directives

using System;
using System.Drawing;
using System.Globalization;

#endregion

namespace Enterprise.Common.Localizing
{
	public static class ResourceProviderExtensions
	{
		public static IResourceProvider CreateResourceProvider(this IResourceProviderFactory resourceProviderFactory, String cultureName)
		{
			return resourceProviderFactory.CreateResourceProvider(new CultureInfo(cultureName));
		}

		public static string GetString(this IResourceProvider resourceProvider, string resourceName)
		{
			// The 'as' cast yields null for a non-string resource, while GetResource<T> throws
			// InvalidCastException on a type mismatch.
			return resourceProvider.GetResource(resourceName) as string;
		}
		
		public static T GetResource<T>(this IResourceProvider resourceProvider, string resourceName)
		{
			return (T)resourceProvider.GetResource(resourceName);
		}

		public static Icon GetIcon(this IResourceProvider resourceProvider, string resourceName)
		{
			// Same null-on-mismatch behaviour as GetString, for Icon resources.
			return resourceProvider.GetResource(resourceName) as Icon;
		}
	}
}
