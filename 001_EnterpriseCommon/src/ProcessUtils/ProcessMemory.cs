/*
 * Reads a process's memory counters through the Win32 GetProcessMemoryInfo call and reports them
 * in megabytes. The figure treated as memory usage and compared to limits is PagefileUsage, the
 * committed memory; the other counters appear only in the logged breakdown. HandleMemoryOverUsage
 * takes one snapshot and uses it both for the comparison and for the log, so the two agree, then
 * runs the caller's action.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ProcessUtils
{
    public static class ProcessMemory
    {
        [DllImport("psapi.dll", SetLastError = true)]
        private static extern bool GetProcessMemoryInfo(IntPtr hProcess, out PROCESS_MEMORY_COUNTERS counters, int size);

        [DllImport("kernel32.dll" )]
        private static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// Layout must match the native PROCESS_MEMORY_COUNTERS structure field for field; size
        /// fields are UIntPtr so they follow pointer width in 32- and 64-bit processes.
        /// </summary>
        private struct PROCESS_MEMORY_COUNTERS
        {
            /// <summary>
            /// Must hold the struct's marshalled size before the native call, which checks it.
            /// </summary>
            public int Size; 
            public uint PageFaultCount;
            public UIntPtr PeakWorkingSetSize;
            public UIntPtr WorkingSetSize;
            public UIntPtr QuotaPeakPagedPoolUsage;
            public UIntPtr QuotaPagedPoolUsage;
            public UIntPtr QuotaPeakNonPagedPoolUsage;
            public UIntPtr QuotaNonPagedPoolUsage;
            public UIntPtr PagefileUsage; 
            public UIntPtr PeakPagefileUsage;
        }

        /// <summary>
        /// Throws for a null logger or action and for a limit of zero or less. The action runs only
        /// at or above the limit: with a 500 MB limit, 499 MB returns early while 500 MB logs and
        /// invokes it.
        /// </summary>
        public static void HandleMemoryOverUsage(long memoryLimitInMegabytes, IComponentLogger logger, Action onMemoryOverUsageAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { logger, onMemoryOverUsageAction });
            Guard.CheckTrue<ArgumentOutOfRangeException>(memoryLimitInMegabytes > 0, () => new ArgumentOutOfRangeException("memoryLimitInMegabytes"));

            var memoryCounters = GetProcessMemoryCounters();
            var memoryUsage = GetMemoryUsageInMegabytes(memoryCounters);
            if (memoryUsage < memoryLimitInMegabytes)
            {
                return;
            }

            logger.WriteInformation(
                "Amount of committed (" + memoryUsage + "MB) occupied by the process " +
                "exceeded the limit of " + memoryLimitInMegabytes + "MB.");
            // Always logged at Error severity, reusing the snapshot that was just compared.
            LogCurrentMemoryUsage(logger, EventSeverity.Error, memoryCounters);
            onMemoryOverUsageAction.Invoke();
        }

        public static void LogCurrentMemoryUsage(IComponentLogger logger, EventSeverity eventSeverity)
        {
            var memoryCounters = GetProcessMemoryCounters();
            LogCurrentMemoryUsage(logger, eventSeverity, memoryCounters);
        }

        public static long GetUsedMemorySizeInMegabytes()
        {
            var processHandle = GetCurrentProcess();
            return GetUsedMemorySizeInMegabytes(processHandle);
        }

        /// <summary>
        /// The handle must allow querying memory information; otherwise the native call fails and a
        /// Win32Exception is thrown.
        /// </summary>
        public static long GetUsedMemorySizeInMegabytes(IntPtr processHandle)
        {
            var memoryCounters = GetProcessMemoryCounters(processHandle);
            return GetMemoryUsageInMegabytes(memoryCounters);
        }

        private static void LogCurrentMemoryUsage(IComponentLogger logger, EventSeverity eventSeverity, PROCESS_MEMORY_COUNTERS memoryCounters)
        {
            logger.Write(eventSeverity,
                "PageFaultCount: " + memoryCounters.PageFaultCount + Environment.NewLine +
                FormatParameter("PeakWorkingSetSize", memoryCounters.PeakWorkingSetSize) +
                FormatParameter("WorkingSetSize", memoryCounters.WorkingSetSize) +
                FormatParameter("QuotaPeakPagedPoolUsage", memoryCounters.QuotaPeakPagedPoolUsage) +
                FormatParameter("QuotaPagedPoolUsage", memoryCounters.QuotaPagedPoolUsage) +
                FormatParameter("QuotaPeakNonPagedPoolUsage", memoryCounters.QuotaPeakNonPagedPoolUsage) +
                FormatParameter("QuotaNonPagedPoolUsage", memoryCounters.QuotaNonPagedPoolUsage) +
                FormatParameter("PagefileUsage", memoryCounters.PagefileUsage) +
                FormatParameter("PeakPagefileUsage", memoryCounters.PeakPagefileUsage));
        }

        private static string FormatParameter(string parameterName, UIntPtr parameterValue)
        {
            return parameterName + ": " + parameterValue.ToMegabytes() + "Mb" + Environment.NewLine;
        }

        private static PROCESS_MEMORY_COUNTERS GetProcessMemoryCounters()
        {
            var processHandle = GetCurrentProcess();
            return GetProcessMemoryCounters(processHandle);
        }

        private static PROCESS_MEMORY_COUNTERS GetProcessMemoryCounters(IntPtr processHandle)
        {
            PROCESS_MEMORY_COUNTERS pmc;
            pmc = new PROCESS_MEMORY_COUNTERS();

            // Marshal.SizeOf gives the unmanaged size: 40 bytes in a 32-bit process, 72 in a
            // 64-bit one.
            pmc.Size = Marshal.SizeOf(pmc);
            if (!GetProcessMemoryInfo(processHandle, out pmc, pmc.Size))
            {
                // SetLastError = true on the import is what lets GetLastWin32Error return the
                // failure code here.
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            return pmc;
        }

        private static long ToMegabytes(this UIntPtr parameter)
        {
            // Integer division truncates: 1,572,863 bytes gives 1 MB, not 1.5.
            return (long)parameter.ToUInt64() / 1024 / 1024;
        }

        private static long GetMemoryUsageInMegabytes(this PROCESS_MEMORY_COUNTERS counters)
        {
            return counters.PagefileUsage.ToMegabytes();
        }
    }
}
