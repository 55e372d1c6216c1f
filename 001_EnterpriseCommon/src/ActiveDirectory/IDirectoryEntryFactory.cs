/*
 * Opens directory entries by path and checks whether a path exists.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public interface IDirectoryEntryFactory
    {
        IDirectoryEntry CreateDirectoryEntry(string path);
        bool DoesDirectoryEntryExist(string path);
    }
}
