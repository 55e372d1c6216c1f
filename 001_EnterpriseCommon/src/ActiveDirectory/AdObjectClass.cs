/*
 * Holds the objectClass value that marks application configuration objects in the directory.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public static class AdObjectClass
    {
        public const string ApplicationConfiguration = "msDS-App-Configuration";
    }
}
