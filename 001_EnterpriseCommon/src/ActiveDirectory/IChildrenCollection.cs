/*
 * Abstracts a directory entry's children: add a named child of a schema class, remove one
 * recursively, and enumerate them.
 */
using System.Collections.Generic;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IChildrenCollection
    {
        IDirectoryEntry Add(string name, string schemaClassName);
        void RemoveRecursive(IDirectoryEntry entry);
        IEnumerable<IDirectoryEntry> Items { get; }
    }
}
