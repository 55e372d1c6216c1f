using System;

namespace Enterprise.Common.IO
{
    /// <summary>
    /// Thrown when synchronous file operations fail; ExceptionHandling counts it as a file access error.
    /// </summary>
    [Serializable]
    public sealed class SyncFileOperationsFailedException : Exception
    {
    }
}
