/*
 * Creates archives for writing at a file path or for reading from a stream.
 */
using System.IO;

namespace Enterprise.Common.Archiving
{
    public interface IArchiveFactory
    {
        IArchive OpenWrite(string archiveFilePath);
        IArchive OpenRead(Stream archiveStream);
    }
}
