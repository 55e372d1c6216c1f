/*
 * Reads every value in a named .resources stream embedded in an assembly and turns each value into
 * a help URL for every requested locale. Results are ordered topic first: topics A, B with locales
 * x, y give A-x, A-y, B-x, B-y.
 */
#region Using directives

using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Enterprise.Common.Helpers;
using Enterprise.Common.OnlineHelp;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Helper class for operations on resource help content.
	/// </summary>
	/// <exclude />
	public static class HelpResourceContentExtractor
	{
		public static string[] GetHelpLinks(string libraryName, string resourceName, IResourceProvider resourceProvider, string[] locales)
		{
			// This query is deferred, so a CultureInfo and a builder are created again for every
			// help topic. An unknown culture name throws only when the query is enumerated.
			var builders =
				locales.Select(name => new CultureInfo(name))
					.Select(culture => new OnlineHelpReferenceBuilder(resourceProvider, culture));

			return (GetResourceValues(libraryName, resourceName))
				.SelectMany(helpTopic => builders.Select(builder => builder.GetHelpUrl(helpTopic))).ToArray();
		}

		public static string[] GetHelpLinks(string libraryName, string resourceName, string productCode, string productVersion, string[] locales)
		{
			// Uses the static builder overload, which takes product code and version instead of a
			// resource provider.
			return
				GetResourceValues(libraryName, resourceName)
					.SelectMany(helpTopic => locales.Select(locale => OnlineHelpReferenceBuilder.GetHelpUrl(helpTopic, productCode, productVersion, locale)))
					.ToArray();
		}

		private static string[] GetResourceValues(string libraryName, string resourceName)
		{
			// The resolver scope covers the assembly load and the resource reading.
			using (new AppDomainCodeBaseAssemblyResolver(PathHelper.GetExecutingAssemblyDirectoryName()))
			{
				Assembly libraryAssembly = Assembly.Load(libraryName);

				using (Stream resourceStream = libraryAssembly.GetManifestResourceStream(resourceName))
				{
					if (resourceStream == null)
					{
						// GetManifestResourceStream returns null for an unknown resource name,
						// which is reported here with both names.
						throw new Exception(libraryName + " doesn't contain " + resourceName + " resource");
					}

					using (var resourceReader = new ResourceReader(resourceStream))
					{
						// ToArray reads all entries before the reader and stream are disposed;
						// each value is converted with ToString.
						string[] values =
							(from DictionaryEntry resource in resourceReader
								select resource.Value.ToString()).ToArray();

						return values;
					}
				}
			}
		}
	}
}
