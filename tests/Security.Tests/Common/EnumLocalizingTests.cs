/*
 * Tests enum localization through a localizer type named by an attribute, in both directions from
 * value to text. Also tests reading the product culture from Culture.txt in the installation's
 * Configuration folder, with a fallback when the file is missing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Enterprise.Common.Localizing;
using Xunit;

namespace Security.Tests.Common
{
	public class EnumLocalizingTests
	{
		/// <summary>
		/// The attribute names the localizer whose dictionary supplies the text for each value in
		/// the tests below.
		/// </summary>
		[EnumLocalizerType(typeof(ColourLocalizer))]
		public enum Colour
		{
			Red,
			Green
		}

		public sealed class ColourLocalizer : EnumLocalizer<Colour>
		{
			public override IDictionary<Colour, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
			{
				return new Dictionary<Colour, string>
				{
					{ Colour.Red, resourceProvider.GetString("Colour_Red") },
					{ Colour.Green, resourceProvider.GetString("Colour_Green") }
				};
			}
		}

		sealed class Resources : IResourceProvider
		{
			readonly Dictionary<string, string> _strings = new Dictionary<string, string> { { "Colour_Red", "Rot" }, { "Colour_Green", "Grün" } };

			/// <summary>
			/// Unknown names give null, since this provider holds only the two colour strings.
			/// </summary>
			public object GetResource(string resourceName) => _strings.TryGetValue(resourceName, out var value) ? value : null;

			public bool HasResource(string resourceName) => _strings.ContainsKey(resourceName);
		}

		[Fact]
		public void EnumValuesLocalizeThroughTheirLocalizerTypeAndBack()
		{
			var resources = new Resources();

			Assert.Equal("Grün", AttributeBasedEnumValueLocalizer<Colour>.GetLocalizedValue(Colour.Green, resources));
			Assert.Equal(Colour.Red, AttributeBasedEnumValueLocalizer<Colour>.GetValueFromLocalizedString("Rot", resources));
			Assert.Equal("Rot", EnumLocalizationMapProvider.GetLocalizationMap(typeof(Colour), resources)[Colour.Red]);
			// No value maps to "Blau", so the reverse lookup throws instead of returning a
			// default.
			Assert.Throws<ArgumentException>(() => AttributeBasedEnumValueLocalizer<Colour>.GetValueFromLocalizedString("Blau", resources));
		}

		[Fact]
		public void ProductCultureComesFromCultureFileAndFallsBackWhenItIsMissing()
		{
			// A unique folder for each run, removed with its contents in the finally block.
			var installationPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(Path.Combine(installationPath, "Configuration"));
			try
			{
				var provider = new ProductLocalizationProvider(installationPath);
				Assert.Equal(CultureInfo.InvariantCulture, provider.CreateCultureInfo());

				// The leading space and trailing CRLF are trimmed before the name is used, as the
				// expected "de-DE" shows.
				File.WriteAllText(Path.Combine(installationPath, "Configuration", "Culture.txt"), " de-DE\r\n");
				Assert.Equal("de-DE", provider.CreateCultureInfo().Name);
			}
			finally
			{
				Directory.Delete(installationPath, true);
			}
		}
	}
}
