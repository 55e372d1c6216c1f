/*
 * Extracts an archive's only entry to the given path; Single throws when the archive has zero or
 * several entries.
 */
using System.Linq;

namespace Enterprise.Common.Archiving
{
    public static class ArchiveExtensions
    {
        public static void ExtractSingleFile(this IArchive archive, string outputFilePath)
        {
            IArchiveEntry fileEntry = archive.Entries.Single();
            fileEntry.ExtractToFile(outputFilePath);
        }
    }
}
