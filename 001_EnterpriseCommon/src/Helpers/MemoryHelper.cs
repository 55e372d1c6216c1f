using Microsoft.VisualBasic.Devices;

namespace Enterprise.Common.Helpers
{
    public static class MemoryHelper
    {
        /// <summary>
        /// Physical memory of the machine in megabytes.
        /// </summary>
        public static ulong GetTotalPhysicalMemory()
        {
            return new ComputerInfo().TotalPhysicalMemory / (1024 * 1024);
        }
    }
}
