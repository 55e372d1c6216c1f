/*
 * Reports whether the current process runs as 64-bit, judged by an 8-byte pointer size.
 */
using System;

namespace Enterprise.Common.Helpers
{
    public static class ProcessHelper
    {
        public static bool IsCurrentProcess64Bit()
        {
            return IntPtr.Size == 8;
        }
    }
}
