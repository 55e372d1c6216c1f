/*
 * Tests running a console process: standard output, error output and the exit code are captured,
 * and a process past its timeout is killed and reported with exit code -1.
 */
using System;
using Enterprise.Common.ProcessUtils;
using Xunit;

namespace Security.Tests.Common
{
	public class ProcessUtilsTests
	{
		[Fact]
		public void CapturesTheOutputOfAConsoleProcess()
		{
			// The shell writes one line to each stream and exits with code 3.
			var result = ProcessUtils.ExecuteConsoleProcess("/bin/sh", "-c \"echo out; echo err 1>&2; exit 3\"");

			Assert.Equal("out", result.StandardOutput.Trim());
			Assert.Equal("err", result.ErrorOutput.Trim());
			Assert.Equal(3, result.ExitCode);
			Assert.False(result.Timeouted);
		}

		[Fact]
		public void KillsAHangingProcessAtItsTimeout()
		{
			var result = ProcessUtils.ExecuteConsoleProcess("/bin/sleep", "30", TimeSpan.FromMilliseconds(300));

			Assert.True(result.Timeouted);
			Assert.Equal(-1, result.ExitCode);
		}
	}
}
