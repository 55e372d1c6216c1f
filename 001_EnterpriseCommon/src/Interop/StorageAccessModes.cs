using System;

namespace Enterprise.Common.Interop
{
    /// <summary>
    /// COM structured storage access and mode flags, combined bitwise.
    /// </summary>
    [Flags]
    public enum StorageAccessModes : uint
    {
        /// <summary>
        /// Indicates that the caller wants to open the storage for read access. Note that changes can still be made using previously opened IStorage objects with write access, or by other processes that have the right to write to the storage.
        /// </summary>
        AccessRead = 0,
        /// <summary>
        /// Indicates that the caller wants to open the storage for write access.
        /// </summary>
        AccessWrite = 0x00000001,
        /// <summary>
        /// Indicates u want to open the storage for read/write. Changes can be made using this IStorage object with write access or by other processes that have the right to write to the storage.
        /// </summary>
        AccessReadWrite = 0x00000002,
        /// <summary>
        /// Opens the storage in DenyNone mode.
        /// </summary>
        ShareDenyNone = 0x00000040,
        /// <summary>
        /// Opens the storage in DenyRead mode.
        /// </summary>
        ShareDenyRead = 0x00000030,
        /// <summary>
        /// Opens the storage in DenyWrite mode.
        /// </summary>
        ShareDenyWrite = 0x00000020,
        /// <summary>
        /// Opens the storage in Exclusive mode.
        /// </summary>
        ShareExclusive = 0x00000010,
        /// <summary>
        /// Supports access to an existing storage object by using the priority mode.
        /// </summary>
        Priority = 0x00040000,
        /// <summary>
        /// Indicates u want to create the new storage object. If a storage object with this name already exists, the function deletes its contents and opens it in this mode instead.
        /// </summary>
        Create = 0x00001000,
        /// <summary>
        /// Zero-valued members such as AccessRead, Failifthere and Direct are the defaults and
        /// cannot be tested with HasFlag.
        /// </summary>
        Convert = 0x00020000,
        /// <summary>
        /// Shares the value 0 with Direct and AccessRead, so these names are indistinguishable at
        /// run time.
        /// </summary>
        Failifthere = 0x00000000,
        /// <summary>
        /// Indicates that any changes u make to the current storage object are immediately reflected in the file and that the Commit method has no effect. Although direct mode is much faster than transacted mode, changes made to the parent object will be irreversible and trivially committed when the child object is committed. This might create inconsistencies within the file structure.
        /// </summary>
        Direct = 0x00000000,
        /// <summary>
        /// Indicates that modifications made to the storage object will be buffered until the Commit method is called. In transacted mode, u can decide not to make the changes by simply releasing the storage object without committing the changes. This is far more efficient than direct mode when many changes are being made.
        /// </summary>
        Transacted = 0x00010000,
        /// <summary>
        /// Indicates that if u specify transacted mode, no temporary scratch file will be used for writing modifications. This flag is ignored if STGM_TRANSACTED is not specified.
        /// </summary>
        Noscratch = 0x00100000,
        /// <summary>
        /// Instructs the system to create the storage with no snapshot. Not valid with STGM_DIRECT.
        /// </summary>
        Nosnapshot = 0x00200000,
        /// <summary>
        /// Opens the storage in simple mode.
        /// </summary>
        Simple = 0x08000000,
        /// <summary>
        /// Indicates that the underlying file is to be opened in "direct single-writer/multireader" mode.
        /// </summary>
        DirectSwmr = 0x00400000,
        /// <summary>
        /// Indicates that the storage system will request that the underlying storage format delete the contents of the underlying store when the root storage object is released. This enables storage objects to behave as temporary or memory-based stores.  For example, on the NTFS file system this causes created files to have the FILE_ATTRIBUTE_TEMPORARY flag.
        /// </summary>
        Deleteonrelease = 0x04000000,
    }
}
