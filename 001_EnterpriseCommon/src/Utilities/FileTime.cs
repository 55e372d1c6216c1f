/*
 * Low and high 32-bit halves of a Windows FILETIME, laid out sequentially with 4-byte packing for
 * interop.
 */
using System.Runtime.InteropServices;

namespace Enterprise.Common.Utilities
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct FileTime
    {
        public uint LowDateTime;
        public uint HighDateTime;
    }
}
