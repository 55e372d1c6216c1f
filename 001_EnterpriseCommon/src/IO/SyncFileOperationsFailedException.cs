using System;

namespace Enterprise.Common.IO
{
  /// <summary>
  /// A batch of synchronous file operations that did not complete; counted as a file access error.
  /// </summary>
  [Serializable]
  public class SyncFileOperationsFailedException : Exception
  {
    public SyncFileOperationsFailedException(string message) : base(message)
    {
    }
  }
}
