using System.Collections.Generic;


namespace Enterprise.Configuration.FormatRecognizer
{
	/// <summary>
	/// Строитель строки, содержащей названия форматов, со сродством по одним и тем же расширениям
	/// </summary>
	public interface IFileTypeFormatsStringBuilder
	{
		/// <summary>
		/// Builds a string of format names that share file extensions.
		/// </summary>
		string GetString(IEnumerable<uint> formatIds);
	}
}
