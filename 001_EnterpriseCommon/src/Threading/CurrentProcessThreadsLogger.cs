/*
 * Writes the managed call stacks of every thread in the current process and its direct child
 * processes to the component logger. The current process is logged first. Children are then found
 * with a WMI query on win32_process by parent id, and each process is read by attaching a ClrMD
 * DataTarget passively. Every failure, whether finding a child or reading a process, is logged as
 * information and swallowed, so one failing process does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Microsoft.Diagnostics.Runtime;

namespace Enterprise.Common.Threading
{
    public sealed class CurrentProcessThreadsLogger
    {
        readonly IComponentLogger _logger;

        public CurrentProcessThreadsLogger(IComponentLogger logger)
        {
            _logger = logger;
        }

        public void LogAllThreadsCallStack()
        {
            using (var currentProcess = Process.GetCurrentProcess())
            {
                LogAllThreadsCallStack(currentProcess);
                var childProcesses = GetChildProcesses(currentProcess);
                // The finally disposes every child Process object even if logging throws.
                try
                {
                    foreach (var childProcess in childProcesses)
                        LogAllThreadsCallStack(childProcess);
                }
                finally
                {
                    foreach (var childProcess in childProcesses)
                        childProcess.Dispose();
                }
            }
        }

        void LogAllThreadsCallStack(Process process)
        {
            try
            {
                _logger.WriteInformation(string.Format("Logging threads call stacks for process {0} (id = {1})...", process.ProcessName, process.Id));
                // Passive attach with a 5000 ms timeout reads the process without stopping it.
                // ClrVersions[0] takes the first runtime loaded in it.
                using (var target = DataTarget.AttachToProcess(process.Id, 5000, AttachFlag.Passive))
                {
                    var runtime = target.ClrVersions[0].CreateRuntime();
                    // All threads go into one log entry. Each thread gets a header line with the
                    // process name and managed thread id, followed by its stack frames one per
                    // line.
                    _logger.WriteInformation(
                        runtime.Threads.JoinToString(Environment.NewLine,
                            thread =>
                            string.Format("{0}: Thread {1}:", process.ProcessName, thread.ManagedThreadId) + Environment.NewLine +
                            thread.StackTrace.JoinToString(Environment.NewLine)));
                }
            }
            catch (Exception exception)
            {
                _logger.WriteInformation(
                    "Error during logging threads call stacks for process " +
                    string.Format("{0} (id = {1}). Exception:{2}{3}", process.ProcessName, process.Id, Environment.NewLine, exception));
            }
        }

        List<Process> GetChildProcesses(Process parentProcess)
        {
            var processes = new List<Process>();
            try
            {
                using (var mos = new ManagementObjectSearcher(string.Format("select processid from win32_process where parentprocessid = {0}", parentProcess.Id)))
                {
                    using (var moc = mos.Get())
                    {
                        foreach (var managementBaseObject in moc)
                        {
                            try
                            {
                                // A child that exits between the query and GetProcessById throws
                                // here. Only that child is skipped and logged.
                                var processIdValue = managementBaseObject.Properties["processid"].Value;
                                if (processIdValue != null)
                                    processes.Add(Process.GetProcessById(Convert.ToInt32(processIdValue)));
                            }
                            catch (Exception exception)
                            {
                                _logger.WriteInformation("Skip child process. Can't get info about it for logging threads call stacks. Parent: " +
                                    parentProcess.ProcessName + string.Format(" (id = {0}). Exception:{1}{2}", parentProcess.Id, Environment.NewLine, exception));
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.WriteInformation(
                    "Error during getting child processes for logging threads call stacks. Parent: " +
                    string.Format("{0} (id = {1}). Exception:{2}{3}", parentProcess.ProcessName, parentProcess.Id, Environment.NewLine, exception));
            }
            // After a failed query, the list holds only the children added before the failure,
            // possibly none.
            return processes;
        }
    }
}
