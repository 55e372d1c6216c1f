/*
 * Removes, ignoring case, each backslash-prefixed winmail segment from a file name; the regex dot
 * matches any character.
 */
using System.Text.RegularExpressions;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
	[LogTrace]
	public static class DlpDocumentParsingHelpers
	{
		public static string GetNormalizedFileName(string fileName)
		{
			return Regex.Replace(fileName, @"\\winmail.dat", string.Empty, RegexOptions.IgnoreCase);
		}
	}
}
