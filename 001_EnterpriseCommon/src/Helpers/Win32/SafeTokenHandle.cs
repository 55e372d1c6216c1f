/*
 * Wraps a Windows token handle so CloseHandle closes it when the wrapper is disposed or finalized.
 * Zero and minus one are treated as invalid handles.
 */
using System;
using Microsoft.Win32.SafeHandles;

namespace Enterprise.Common.Helpers.Win32
{
    public sealed class SafeTokenHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public SafeTokenHandle(IntPtr handle) : this()
        {
            SetHandle(handle);
        }

        /// <summary>
        /// base(true) makes the wrapper own the handle and release it itself.
        /// </summary>
        private SafeTokenHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            // An invalid handle needs no closing, so success is reported without calling
            // CloseHandle.
            return IsInvalid || Win32Helper.CloseHandle(handle);
        }
    }
}
