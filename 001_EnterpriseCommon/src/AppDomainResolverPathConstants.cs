/*
 * Relative folder names, each ending in a backslash, for x86 interop and x64 assemblies.
 */
namespace Enterprise.Common
{
    public static class AppDomainResolverPathConstants
    {
        public const string X86InteropDllPath = "x86ServicesDll\\";
        public const string X64DllPath = "x64\\";
    }
}
