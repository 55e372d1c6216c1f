/*
 * Builds ServiceHolder instances from one fixed set of dependencies, bundling them with the
 * caller's exit callback into ServiceHolderParameters. The usage count comes from a delegate that
 * is called anew for each holder, so a changed value applies only to holders created afterwards.
 */
using System;
using Enterprise.Common.PostMortemDebugging;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class ServiceHolderFactory : IServiceHolderFactory
	{
		public ServiceHolderFactory(
			IServiceProcessStarter serviceProcessStarter,
			IServiceProviderFromProcess serviceProviderFromProcess,
			IProcessKiller processKillerByProcessTerminator,
			ICrashDumpCreator crashDumpCreator,
			Func<int> getMaxServiceUsageCount,
			IProcessKiller rudeProcessKiller)
		{
			_serviceProcessStarter = serviceProcessStarter;
			_serviceProviderFromProcess = serviceProviderFromProcess;
			_processKillerByProcessTerminator = processKillerByProcessTerminator;
			_crashDumpCreator = crashDumpCreator;
			_getMaxServiceUsageCount = getMaxServiceUsageCount;
			_rudeProcessKiller = rudeProcessKiller;
		}

		public IServiceHolder CreateServiceHolder(Action<IServiceHolder> onServiceProcessExited)
		{
			// The holder's constructor already creates its process, so each call here yields a
			// process that still waits for StartProcess.
			return new ServiceHolder(new ServiceHolderParameters(
				_serviceProcessStarter,
				_serviceProviderFromProcess,
				_getMaxServiceUsageCount(),
				_processKillerByProcessTerminator,
				_rudeProcessKiller,
				onServiceProcessExited,
				_crashDumpCreator));
		}

		private readonly IServiceProcessStarter _serviceProcessStarter;
		private readonly IServiceProviderFromProcess _serviceProviderFromProcess;
		private readonly IProcessKiller _processKillerByProcessTerminator;
		private readonly ICrashDumpCreator _crashDumpCreator;
		private readonly Func<int> _getMaxServiceUsageCount;
		private readonly IProcessKiller _rudeProcessKiller;
	}
}
