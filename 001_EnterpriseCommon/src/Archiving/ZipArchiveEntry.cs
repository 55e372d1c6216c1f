/*
 * Forwards opening and extraction to a System.IO.Compression entry; ExtractToFile does not
 * overwrite, so an existing output file makes it throw.
 */
namespace Enterprise.Common.Archiving
{
	using System.IO;
	using System.IO.Compression;

	internal sealed class ZipArchiveEntry : IArchiveEntry
	{
		private readonly System.IO.Compression.ZipArchiveEntry _entry;

		public ZipArchiveEntry(System.IO.Compression.ZipArchiveEntry entry)
		{
			_entry = entry;
		}

		public Stream Open()
		{
			return _entry.Open();
		}

		public void ExtractToFile(string outputFilePath)
		{
			_entry.ExtractToFile(outputFilePath);
		}
	}
}
