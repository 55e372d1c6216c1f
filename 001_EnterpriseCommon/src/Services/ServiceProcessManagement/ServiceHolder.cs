/*
 * Owns one service process. The constructor creates the process without starting it, so
 * StartProcess must be called separately. It also sets up a pool of providers obtained from that
 * process, sized by MaxServiceUsageCount. An exit of the process is reported to the
 * OnServiceProcessExited callback with this holder as the argument. Shutdown runs only once: it
 * disposes the provider pool before killing the process, either rudely or through its terminator,
 * and then disposes the Process object.
 */
using System;
using System.Diagnostics;

using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class ServiceHolder : IServiceHolder
	{
		public ServiceHolder(ServiceHolderParameters parameters)
		{
			_parameters = parameters;
			_serviceProcess = parameters.ServiceProcessStarter.InitializeProcess();
			ProviderPool = new ObjectsPool<IProvider>(() => parameters.ServiceProviderFromProcess.GetProviderFromProcess(_serviceProcess), parameters.MaxServiceUsageCount);
			// The handler is subscribed in the constructor, before StartProcess, so an exit after
			// start is not missed by this holder.
			_serviceProcess.Exited += (_, __) => parameters.OnServiceProcessExited(this);
		}

		public ObjectsPool<IProvider> ProviderPool { get; private set; }

		public void StartProcess()
		{
			_parameters.ServiceProcessStarter.Start(_serviceProcess);
		}

		public void ShutdownAndWaitOperations(bool stopProcessRudely)
		{
			_shutdowner.DoOnce(() =>
				{
					ProviderPool.Dispose();
					KillProcess(stopProcessRudely);
				});
		}

		public void CreateDump(string comment)
		{
			_parameters.CrashDumpCreator.CreateDumpForProcess(_serviceProcess.Id, false, comment);
		}

		public int GetConsumedMemorySizeInMegabytes()
		{
			try
			{
				return _serviceProcess.HasExited ? 0 : (int)ProcessMemory.GetUsedMemorySizeInMegabytes(_serviceProcess.Handle);
			}
			catch (InvalidOperationException)
			{
				// Процесс может закрыться между проверкой HasExited и получением MemorySize.
				return 0;
			}
		}

		private void KillProcess(bool killProcessRudely)
		{
			if (killProcessRudely)
			{
				_parameters.RudeProcessKiller.KillProcess(_serviceProcess);
			}
			else
			{
				_parameters.ProcessKillerByProcessTerminator.KillProcess(_serviceProcess);
			}
			// The Process object is disposed only after the chosen killer has returned, since both
			// killers read its state.
			_serviceProcess.Dispose();
		}

		private readonly Process _serviceProcess;
		private readonly OnceDoer _shutdowner = new OnceDoer();
		private readonly ServiceHolderParameters _parameters;
	}
}
