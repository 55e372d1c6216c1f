/*
 * One archive entry, readable as a stream or extractable to a file.
 */
using System.IO;

namespace Enterprise.Common.Archiving
{
    public interface IArchiveEntry
    {
        Stream Open();

        void ExtractToFile(string outputFilePath);
    }
}
