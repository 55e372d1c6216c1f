/*
 * Presents the child entries of a directory object as IDirectoryEntry wrappers that share one
 * logger. Adding a child also gives it a security descriptor when it has none. Removal works depth
 * first: each child's subtree is emptied through that child's own collection before the entry is
 * removed from this one.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class ChildrenCollection : IChildrenCollection
    {
        private readonly DirectoryEntries _directoryEntries;
        private readonly IComponentLogger _componentLogger;

        public ChildrenCollection(DirectoryEntries directoryEntries, IComponentLogger componentLogger)
        {
            _directoryEntries = directoryEntries;
            _componentLogger = componentLogger;
        }

        public IEnumerable<IDirectoryEntry> Items
        {
            // Enumeration is lazy and builds new wrappers on every pass.
            get { return _directoryEntries.Cast<System.DirectoryServices.DirectoryEntry>().Select(CreateDirectoryEntry); }
        }

        public IDirectoryEntry Add(string name, string schemaClassName)
        {
            var directoryEntry = CreateDirectoryEntry(_directoryEntries.Add(name, schemaClassName));
            directoryEntry.InitPermissionsIfRequired();

            return directoryEntry;
        }

        public void RemoveRecursive(IDirectoryEntry entry)
        {
            var children = entry.Children;
            foreach (var childEntry in children.Items)
            {
                children.RemoveRecursive(childEntry);
            }

            Remove(entry);
        }

        private void Remove(IDirectoryEntry entry)
        {
            var allEntries = _directoryEntries.OfType<System.DirectoryServices.DirectoryEntry>().ToList();
            try
            {
                // Single throws when no child, or more than one, has the entry's path; the finally
                // block still disposes every child entry listed above.
                var directoryEntry = allEntries
                    .Single(de => de.Path == entry.Path);

                _directoryEntries.Remove(directoryEntry);
            }
            finally
            {
                foreach (var child in allEntries)
                {
                    child.Dispose();
                }
            }
        }

        private IDirectoryEntry CreateDirectoryEntry(System.DirectoryServices.DirectoryEntry entry)
        {
            return new DirectoryEntry(entry, _componentLogger);
        }
    }
}
