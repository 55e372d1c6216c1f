/*
 * Carries the dependencies and settings of one ServiceHolder. Every value is set once in the
 * constructor and cannot be changed from outside, because the setters are private.
 */
using System;
using Enterprise.Common.PostMortemDebugging;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class ServiceHolderParameters
	{
		public ServiceHolderParameters(
			IServiceProcessStarter serviceProcessStarter,
			IServiceProviderFromProcess serviceProviderFromProcess,
			int maxServiceUsageCount,
			IProcessKiller processKillerByProcessTerminator,
			IProcessKiller rudeProcessKiller,
			Action<IServiceHolder> onServiceProcessExited,
			ICrashDumpCreator crashDumpCreator)
		{
			ServiceProcessStarter = serviceProcessStarter;
			ServiceProviderFromProcess = serviceProviderFromProcess;
			// Passed to the holder's provider pool as its size argument.
			MaxServiceUsageCount = maxServiceUsageCount;
			ProcessKillerByProcessTerminator = processKillerByProcessTerminator;
			RudeProcessKiller = rudeProcessKiller;
			OnServiceProcessExited = onServiceProcessExited;
			CrashDumpCreator = crashDumpCreator;
		}

		public IServiceProcessStarter ServiceProcessStarter { get; private set; }

		public IServiceProviderFromProcess ServiceProviderFromProcess { get; private set; }

		public int MaxServiceUsageCount { get; private set; }

		/// <summary>
		/// Both killers are kept so the holder can choose, for each shutdown by its
		/// stopProcessRudely flag, between the graceful path and the rude path.
		/// </summary>
		public IProcessKiller ProcessKillerByProcessTerminator { get; private set; }

		public IProcessKiller RudeProcessKiller { get; private set; }

		/// <summary>
		/// Invoked by the holder, with itself as the argument, when its process exits.
		/// </summary>
		public Action<IServiceHolder> OnServiceProcessExited { get; private set; }

		public ICrashDumpCreator CrashDumpCreator { get; private set; }
	}
}
