/*
 * OpenWrite updates an existing zip file or creates one at the path; OpenRead reads from a stream
 * the caller supplies.
 */
namespace Enterprise.Common.Archiving
{
	using System.IO;

	public class ZipArchiveFactory : IArchiveFactory
	{
		public IArchive OpenWrite(string archiveFilePath)
		{
			return new ZipArchive(archiveFilePath);
		}

		public IArchive OpenRead(Stream archiveStream)
		{
			return new ZipArchive(archiveStream);
		}
	}
}
