/*
 * A disposable archive that lists its entries and adds files from streams under a path inside the
 * archive.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Enterprise.Common.Archiving
{
    public interface IArchive : IDisposable
    {
        IEnumerable<IArchiveEntry> Entries { get; }
        void AddFile(string pathInArchive, Stream fileContent);
    }
}
