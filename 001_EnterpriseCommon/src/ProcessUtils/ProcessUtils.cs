/*
 * Runs a console program to completion while capturing its output. ExecuteConsoleProcess builds
 * the start info, lets the caller adjust it, starts the process with asynchronous stdout and
 * stderr readers, and waits; on timeout it asks the dump creator for a dump and kills the process.
 * The text is copied out under the same lock the readers write under, so a partly appended line is
 * never read.
 */
using System;
using System.Diagnostics;
using System.Text;
using Enterprise.Common.PostMortemDebugging;
using Enterprise.Common.Text;

namespace Enterprise.Common.ProcessUtils
{
    public static class ProcessUtils
    {
        /// <summary>
        /// Default limit handed to AppendLineWithLimit for each builder, unless a caller passes its
        /// own.
        /// </summary>
        private const int OutputLengthLimit = 65536;

        public static ConsoleProcessExecutionResult ExecuteConsoleProcess(string executablePath, string commandLine)
        {
            // No time limit, no process configuration and a null dump creator; the callback
            // repeats two defaults that are already set.
            return ExecuteConsoleProcess(executablePath, commandLine, TimeSpan.MaxValue, _ =>
                                                                                              {
                                                                                                  _.UseShellExecute = false;
                                                                                                  _.CreateNoWindow = true;
                                                                                              }, Actions.DoNothing,
                new NullProductCrashDumpCreator(), OutputLengthLimit);
        }

        public static ConsoleProcessExecutionResult ExecuteConsoleProcess(string executablePath, string commandLine, TimeSpan timeout,
            int outputLengthLimit = OutputLengthLimit)
        {
            return ExecuteConsoleProcess(executablePath, commandLine, timeout, Actions.DoNothing, Actions.DoNothing,
                new NullProductCrashDumpCreator(), outputLengthLimit);
        }

        public static ConsoleProcessExecutionResult ExecuteConsoleProcess(
            string executablePath,
            string commandLine,
            TimeSpan timeout,
            Action<ProcessStartInfo> configureProcessStartInfo,
            Action<Process> configureProcess,
            ICrashDumpCreator dumpCreator,
            int outputLengthLimit = OutputLengthLimit)
        {
            var info = new ProcessStartInfo(executablePath, commandLine)
                       {
                           UseShellExecute = false,
                           RedirectStandardError = true,
                           RedirectStandardOutput = true,
                           CreateNoWindow = true
                       };
            // Runs after the defaults are set, so the caller can override any of them, including
            // the redirection flags.
            configureProcessStartInfo(info);
            using (var process = new Process {StartInfo = info})
            {
                var output = StartWithOutputRedirection(process, outputLengthLimit);
                // Runs only after the process has started and its readers have begun.
                configureProcess(process);
                var processTimedOut = WaitForExit(process, timeout, dumpCreator);

                string allOutput, errorOutput, standardOutput;
                // The readers append under a lock on this same object, so the snapshot is taken
                // under it.
                lock (output)
                {
                    allOutput = output.AllOutput.ToString();
                    errorOutput = output.ErrorOutput.ToString();
                    standardOutput = output.StandardOutput.ToString();
                }

                // On timeout the exit code is reported as -1 and ExitCode is not read.
                return new ConsoleProcessExecutionResult(
                    allOutput,
                    errorOutput,
                    standardOutput,
                    processTimedOut ? -1 : process.ExitCode,
                    processTimedOut);
            }
        }

        public static ProcessOutput StartWithOutputRedirection(Process process, int outputLengthLimit = OutputLengthLimit)
        {
            var processOutput = new ProcessOutput();
            // The ProcessOutput itself is the lock shared by both event handlers and by
            // ExecuteConsoleProcess when it reads the builders.
            object syncRoot = processOutput;
            Action<StringBuilder, DataReceivedEventArgs> log = (result, arguments) =>
                                                               {
                                                                   // Null data marks the end of a stream, and empty
                                                                   // lines are dropped as well, so blank lines never
                                                                   // appear in the captured text.
                                                                   if (string.IsNullOrEmpty(arguments.Data))
                                                                   {
                                                                       return;
                                                                   }
                                                                   lock (syncRoot)
                                                                   {
                                                                       processOutput.AllOutput
                                                                           .AppendLineWithLimit(arguments.Data, outputLengthLimit);
                                                                       result
                                                                           .AppendLineWithLimit(arguments.Data, outputLengthLimit);
                                                                   }
                                                               };
            // Handlers are attached before Start so that no early line is missed.
            process.ErrorDataReceived += (_, arguments) => log(processOutput.ErrorOutput, arguments);
            process.OutputDataReceived += (_, arguments) => log(processOutput.StandardOutput, arguments);
            process.Start();
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            return processOutput;
        }

        /// <summary>
        /// Blocks the process until it exits. Returns false if it timed out.
        /// </summary>
        public static bool WaitForExit(Process process, int milliseconds)
        {
            var processExited = process.WaitForExit(milliseconds);
            if (processExited)
            {
                    // under certain conditions, WaitForExit not returning even if the process has exited
                    // http://msdn.microsoft.com/en-us/library/system.diagnostics.process.waitforexit.aspx#Y0
                process.WaitForExit();
            }
            // Reflects only the timed wait; the second, unbounded wait runs only once the process
            // has already exited.
            return processExited;
        }

        private static bool WaitForExit(Process process, TimeSpan timeout, ICrashDumpCreator dumpCreator)
        {
            // MaxValue maps to int.MaxValue milliseconds, about 24.8 days, rather than an infinite
            // wait; other values are truncated to whole milliseconds, so 1.5 s gives 1500.
            var timeoutMilliseconds = timeout == TimeSpan.MaxValue ? int.MaxValue : (int) timeout.TotalMilliseconds;
            var processTimedOut = !WaitForExit(process, timeoutMilliseconds);
            if (processTimedOut)
            {
                // The dump is requested before the kill, while the process is still alive to be
                // captured.
                dumpCreator.CreateDumpForProcess(process.Id, false,
                    "Process didn't exit after " + timeoutMilliseconds + " ms of execution.");
                process.KillSafely();
            }
            return processTimedOut;
        }
    }
}
