/*
 * Builds and resolves file-system paths. It finds the directory of the calling assembly, always
 * ending in a separator, and makes unique temporary file names from a GUID and a per-process
 * temporary folder name. It also creates empty files and directories, and runs a callback only
 * while it holds an open handle on an existing lock file. Both assembly-directory methods call
 * Assembly.GetCallingAssembly themselves, so the assembly inspected is their caller's, and both go
 * through the private GetAssemblyDirectoryName.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class PathHelper
    {
        public static string GetExecutingAssemblyDirectoryName()
        {
            return GetAssemblyDirectoryName(Assembly.GetCallingAssembly());
        }

        public static string GetExecutingAssemblyDirectoryFullPath()
        {
            return Path.GetFullPath(GetAssemblyDirectoryName(Assembly.GetCallingAssembly()));
        }

        /// <summary>
        /// The name prefix is empty, so the file name is just 32 hex digits from the GUID plus the
        /// extension, placed in the system temp directory.
        /// </summary>
        public static string GenerateTempFilePath(string fileExtension = "")
        {
            return GenerateTempFilePath(string.Empty, Path.GetTempPath(), fileExtension);
        }

        /// <summary>
        /// The folder name is the current process name, so every running copy of the same
        /// executable gets the same folder. The path is only built here; the directory is not
        /// created.
        /// </summary>
        public static string GenerateTempFolderPathForService()
        {
            using (var currentProcess = Process.GetCurrentProcess())
            {
                var serviceTempUserFolderName = currentProcess.ProcessName;

                return Path.Combine(Path.GetTempPath(), serviceTempUserFolderName);
            }
        }

        /// <summary>
        /// The name is prefix, then the GUID in "N" format (32 hex digits, no hyphens), then the
        /// extension. For example, "report_" and ".csv" give "report_&lt;32 hex&gt;.csv" under
        /// tempDirectory, so the extension must carry its own dot.
        /// </summary>
        public static string GenerateTempFilePath(string fileName, string tempDirectory, string fileExtension = "")
        {
            return Path.Combine(tempDirectory, fileName + Guid.NewGuid().ToString("N") + fileExtension);
        }

        public static void CreateEmptyFile(string filePath)
        {
            // File.Create truncates an existing file and returns an open stream. Disposing it at
            // once releases the handle, so the zero-length file can be opened again.
            File.Create(filePath).Dispose();
        }

        public static void EnsureDirectoryExists(string directoryPath)
        {
            // CreateDirectory does nothing when the directory already exists, so repeated calls
            // are harmless.
            Directory.CreateDirectory(directoryPath);
        }

        /// <summary>
        /// Opens the existing lock file for read/write and shares only delete access, so while the
        /// handle is held no other process can open it to read or write. Exactly one of the three
        /// callbacks runs: lock acquired, lock held elsewhere, or lock file missing.
        /// </summary>
        public static void TryExecuteUnderFileLock(string fileLockPath, Action onFileLockAcquired, Action onFileLockIsHeldByAnotherProcess, Action onFileLockNotFound)
        {
            IDisposable fileLock;

            try
            {
                // The fallback lambda makes a handled file-system error yield null instead of a
                // stream. The null check below turns that null into the held-by-another-process
                // path.
                fileLock = ExceptionHandling.SafeHandleFileBlockedError(() =>
                {
                    return new FileStream(fileLockPath, FileMode.Open, FileAccess.ReadWrite, FileShare.Delete);
                }, (fileSystemException) => null);
            }
            catch (FileNotFoundException)
            {
                // FileMode.Open never creates the file, so a missing lock file ends up here.
                onFileLockNotFound.Invoke();

                return;
            }

            if (fileLock == null)
            {
                onFileLockIsHeldByAnotherProcess.Invoke();

                return;
            }

            // The stream is disposed when onFileLockAcquired returns or throws, which releases the
            // lock.
            using (fileLock)
            {
                onFileLockAcquired.Invoke();
            }
        }

        public static string NormalizePath(string path)
        {
            // Appends a separator only when the path lacks one: "C:\data" becomes "C:\data\", and
            // "C:\data\" is returned unchanged.
            return path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase) ? path : path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Uses assembly.Location, or the process main module file when Location is blank, as it is
        /// for assemblies loaded from bytes. Guard rejects an empty directory name, and the result
        /// always ends with a separator.
        /// </summary>
        private static string GetAssemblyDirectoryName(Assembly assembly)
        {
            using (var currentProcess = Process.GetCurrentProcess())
            {
                var assemblyPath = assembly.Location.IsNotBlank() ? assembly.Location : currentProcess.MainModule.FileName;
                var assemblyDirectoryName = Path.GetDirectoryName(assemblyPath);
                Guard.CheckNotEmpty(assemblyDirectoryName, "Assembly directory name cannot be empty");

                if (assemblyDirectoryName.Last() != Path.DirectorySeparatorChar)
                {
                    assemblyDirectoryName += Path.DirectorySeparatorChar;
                }

                return assemblyDirectoryName;
            }
        }
    }
}
