/*
 * Determines the product culture from a text file in the installation's Configuration folder.
 */
#region Using directives

using System;
using System.Globalization;
using System.IO;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Creates current product culture information.
	/// </summary>
	/// <exclude />
	public sealed class ProductLocalizationProvider
	{
		private readonly string _installationPath;
		private const string ProductCultureFileName = "Culture.txt";

		public ProductLocalizationProvider(string installationPath)
		{
			_installationPath = installationPath;
		}

		public CultureInfo CreateCultureInfo()
		{
			// For an installation path P this reads P/Configuration/Culture.txt, using the
			// platform's path separator.
			string cultureFilePath = Path.Combine(Path.Combine(_installationPath, "Configuration"), ProductCultureFileName);

			if (!File.Exists(cultureFilePath))
			{
				// A missing file is not an error; the invariant culture is used instead.
				return CultureInfo.InvariantCulture;
			}

			return new CultureInfo(GetCultureName(cultureFilePath));
		}

		private static string GetCultureName(string cultureFilePath)
		{
			// Trimming drops surrounding whitespace and a trailing line break; an unknown culture
			// name makes the CultureInfo constructor throw.
			return File.ReadAllText(cultureFilePath).Trim();
		}
	}
}
