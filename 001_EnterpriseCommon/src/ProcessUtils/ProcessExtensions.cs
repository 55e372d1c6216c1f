using System.ComponentModel;
using System.Diagnostics;

namespace Enterprise.Common.ProcessUtils
{
    public static class ProcessExtensions
    {
        /// <summary>
        /// Kill throws if the process has already exited or cannot be reached. Those two cases are
        /// swallowed here, and any other exception still propagates.
        /// </summary>
        public static void KillSafely(this Process process)
        {
            try
            {
                process.Kill();
            }
            catch (Win32Exception)
            {
                //  Exception occurred because process has already exited
            }
            catch (System.InvalidOperationException)
            {
                //  Exception occurred because process has already exited
            }
        }
    }
}
