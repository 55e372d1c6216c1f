/*
 * Adapts System.IO.Compression.ZipArchive to IArchive, either over a given stream or over a file
 * path. Each entry is wrapped in a ZipArchiveEntry, and new entries are written by copying a
 * stream into them.
 */
namespace Enterprise.Common.Archiving
{
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Compression;
	using System.Text;

	using Enterprise.Common.Aop;

	internal sealed class ZipArchive : IArchive 
	{
		private readonly System.IO.Compression.ZipArchive _archive;

		public ZipArchive(Stream archiveStream)
		{
			_archive = new System.IO.Compression.ZipArchive(archiveStream);
		}

		public ZipArchive([NotEmpty] string archivePath)
		{
			// An existing file is opened for update, so added entries join its current ones;
			// otherwise a new archive is created.
			var archiveMode = File.Exists(archivePath) ? ZipArchiveMode.Update : ZipArchiveMode.Create;
			_archive = ZipFile.Open(archivePath, archiveMode, Encoding.UTF8);
		}

		public IEnumerable<IArchiveEntry> Entries
		{
			get
			{
				foreach (var entry in _archive.Entries)
				{
					yield return new ZipArchiveEntry(entry);
				}
			}
		}

		public void Dispose()
		{
			_archive.Dispose();
		}

		public void AddFile(string pathInArchive, Stream fileContent)
		{
			var archiveEntry = _archive.CreateEntry(pathInArchive);

			using (var entryStream = archiveEntry.Open())
			{
				fileContent.CopyTo(entryStream);
			}
		}
	}
}
