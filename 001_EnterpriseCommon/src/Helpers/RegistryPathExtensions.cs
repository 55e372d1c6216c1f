/*
 * Joins two registry path parts with exactly one backslash. It trims trailing backslashes from the
 * first part and leading ones from the second, so "Software\" and "\App" give "Software\App".
 */
namespace Enterprise.Common.Helpers
{
    public static class RegistryPathExtensions
    {
        public static string CombineRegistryPaths(this string path1, string path2)
        {
            return $"{path1.TrimEnd('\\')}\\{path2.TrimStart('\\')}";
        }
    }
}
