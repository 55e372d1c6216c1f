using System.IO;
using System.Linq;

namespace Enterprise.Common.IO
{
	public static class PathExtensions
	{
		/// <summary>
		/// Replaces each character a file name may not hold with the given one.
		/// </summary>
		public static string ReplaceInvalidFileNameChars(this string fileName, char replacement)
		{
			var invalidChars = Path.GetInvalidFileNameChars();
			return new string(fileName.Select(character => invalidChars.Contains(character) ? replacement : character).ToArray());
		}
	}
}
