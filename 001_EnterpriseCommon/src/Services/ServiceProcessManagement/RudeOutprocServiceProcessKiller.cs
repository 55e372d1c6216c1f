/*
 * Kills a service process at once, with no graceful shutdown, unless it has already exited.
 */
using System.Diagnostics;

using Enterprise.Common.ProcessUtils;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class RudeOutprocServiceProcessKiller : IProcessKiller
	{
		public void KillProcess(Process process)
		{
			if (process.HasExited)
			{
				return;
			}

			process.KillSafely();
		}
	}
}
