/*
 * Locates a window by process name and title through user32 calls and wraps its handle in a
 * NativeWindow. Find first checks each process's main window title. Otherwise it enumerates
 * top-level windows for a visible, titled one owned by that process whose title matches. Titles
 * are compared case-insensitively with the invariant culture. GetActiveWindow is public and is
 * used to parent picker dialogs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Enterprise.Common.Ui
{
    public static class WindowFindHelper
    {
        public static NativeWindow Find(string processName, string windowTitle)
        {
            var windowHandle = IntPtr.Zero;
            // The first matching process stops the search, and only that process is disposed by
            // the using. When none matches, FirstOrDefault returns null, which using allows.
            using (Process.GetProcessesByName(processName).FirstOrDefault(
                p =>
                {
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(p.MainWindowTitle, windowTitle))
                    {
                        windowHandle = p.MainWindowHandle;
                        return true;
                    }
                    return TryFindChildWindow(p.Id, windowTitle, out windowHandle);
                }))
                if (windowHandle != IntPtr.Zero)
                {
                    var window = new NativeWindow();
                    // AssignHandle attaches to the existing window; it does not create one.
                    window.AssignHandle(windowHandle);
                    return window;
                }
            return null;
        }

        private static bool TryFindChildWindow(int processId, string windowTitle, out IntPtr childWindowHandle)
        {
            var shellWindow = GetShellWindow();
            var tempChildWindowHandle = IntPtr.Zero;
            EnumWindows(delegate(IntPtr handle, int param)
                        {
                            // Returning true moves EnumWindows on to the next window, so the shell
                            // window and hidden or untitled windows are skipped.
                            if (handle == shellWindow || !IsWindowVisible(handle))
                                return true;
                            var length = GetWindowTextLength(handle);
                            if (length == 0)
                                return true;

                            uint id;
                            GetWindowThreadProcessId(handle, out id);
                            if (id != processId)
                                return true;

                            // GetWindowText is given length + 1 to leave room for the terminating
                            // null; for example, a 5-character title needs a 6-character buffer.
                            var sb = new StringBuilder(length);
                            GetWindowText(handle, sb, length + 1);
                            if (StringComparer.InvariantCultureIgnoreCase.Compare(windowTitle, sb.ToString()) == 0)
                            {
                                tempChildWindowHandle = handle;
                                // Returning false stops the enumeration at the first match.
                                return false;
                            }
                            return true;
                        }, 0);
            childWindowHandle = tempChildWindowHandle;
            return childWindowHandle != IntPtr.Zero;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr handle, out uint processId);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc enumFunc, int param);

        private delegate bool EnumWindowsProc(IntPtr handle, int param);

        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr handle, StringBuilder sb, int maxCount);

        [DllImport("user32.dll")]
        private static extern int GetWindowTextLength(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern IntPtr GetShellWindow();
    }
}
