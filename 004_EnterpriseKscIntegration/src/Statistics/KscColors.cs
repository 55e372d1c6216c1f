/*
 * Defines a fixed color palette, with each color parsed once from HTML hex notation by
 * ColorTranslator.FromHtml when the type initializes.
 */
using System.Drawing;

namespace Enterprise.Ksc.Integration.Statistics
{
	public static class KscColors
	{
		public static Color Gray { get; } = ColorTranslator.FromHtml("#737373");
		public static Color Red { get; } = ColorTranslator.FromHtml("#F55055");
		public static Color Green { get; } = ColorTranslator.FromHtml("#78C466");
		public static Color Blue { get; } = ColorTranslator.FromHtml("#579AD6");
		public static Color Orange { get; } = ColorTranslator.FromHtml("#FBA853");
		public static Color DeepPurple { get; } = ColorTranslator.FromHtml("#9F65AD");
		public static Color Brown { get; } = ColorTranslator.FromHtml("#CF7054");
		public static Color Purple { get; } = ColorTranslator.FromHtml("#D87DB5");
		public static Color Turquoise { get; } = ColorTranslator.FromHtml("#68C6B1");
	}
}
