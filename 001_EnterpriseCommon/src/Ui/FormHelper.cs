using System;
using System.Windows.Forms;

namespace Enterprise.Common.Ui
{
    public static class FormHelper
    {
        /// <summary>
        /// Runs showDialog with the window of another process (found by process name and title) as
        /// the owner of the dialogs it shows; the desktop owns them when no such window is found.
        /// </summary>
        public static void Show(string processName, string windowTitle, Action<IWin32Window> showDialog)
        {
            var owner = WindowFindHelper.Find(processName, windowTitle) ?? new NativeWindow();
            try
            {
                showDialog(owner);
            }
            finally
            {
                owner.ReleaseHandle();
            }
        }
    }
}
