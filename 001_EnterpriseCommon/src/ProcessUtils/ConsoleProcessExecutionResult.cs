/*
 * Immutable record of a finished console process: its three output strings, its exit code and
 * whether it timed out. ToString shows the exit code and the timeout flag, then Output on a new
 * line, and leaves out ErrorOutput and StandardOutput.
 */
using System;

namespace Enterprise.Common.ProcessUtils
{
	public sealed class ConsoleProcessExecutionResult
	{
		public ConsoleProcessExecutionResult(string output, string errorOutput, string standardOutput, int exitCode, bool timeouted)
		{
			Output = output;
			ErrorOutput = errorOutput;
			StandardOutput = standardOutput;
			ExitCode = exitCode;
			Timeouted = timeouted;
		}

		public string Output { get; private set; }

		public string ErrorOutput { get; private set; }

		public string StandardOutput { get; private set; }

		public int ExitCode { get; private set; }

		public bool Timeouted { get; private set; }

		public override string ToString()
		{
			return string.Format("ExitCode: {0}, Timeouted: {1}, Output: {2}", ExitCode, Timeouted, Environment.NewLine + Output);
		}
	}
}
