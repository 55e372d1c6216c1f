/*
 * Opens an existing file for reading while letting other handles read, write and delete it;
 * FileMode.Open throws if the file is missing.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32.SafeHandles;

namespace Enterprise.Common.IO
{
    public static class FileStreamHelper
    {
        public static FileStream OpenFileStreamForReadWithOverallShare(string itemPath)
        {
            return new FileStream(
                itemPath,
                FileMode.Open,
                FileAccess.Read,
                FileShare.Read | FileShare.Write | FileShare.Delete);
        }
    }
}
