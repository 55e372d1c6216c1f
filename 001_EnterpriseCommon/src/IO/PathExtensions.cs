using System.IO;
using System.Linq;

namespace Enterprise.Common.IO
{
    /// <summary>
    /// File operations called on a path string.
    /// </summary>
    public static class PathExtensions
    {
        /// <summary>
        /// Deletes the file; a file that does not exist is no error.
        /// </summary>
        public static void DeleteFile(this string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Moves the file to the destination path, which must not exist yet.
        /// </summary>
        public static void MoveFile(this string path, string destinationPath)
        {
            File.Move(path, destinationPath);
        }

        /// <summary>
        /// Replaces each character a file name may not hold with the given one.
        /// </summary>
        public static string ReplaceInvalidFileNameChars(this string fileName, char replacement)
        {
            var invalidChars = Path.GetInvalidFileNameChars();
            return new string(fileName.Select(character => invalidChars.Contains(character) ? replacement : character).ToArray());
        }
    }
}
