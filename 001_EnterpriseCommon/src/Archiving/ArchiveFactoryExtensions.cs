/*
 * Opens the file read-only while letting other readers share it, then passes that stream to the
 * factory's OpenRead.
 */
using System.IO;

namespace Enterprise.Common.Archiving
{
	public static class ArchiveFactoryExtensions
	{
		public static IArchive OpenRead(this IArchiveFactory factory, string archiveFilePath)
		{
			return factory.OpenRead(File.Open(archiveFilePath, FileMode.Open, FileAccess.Read, FileShare.Read));
		}
	}
}
