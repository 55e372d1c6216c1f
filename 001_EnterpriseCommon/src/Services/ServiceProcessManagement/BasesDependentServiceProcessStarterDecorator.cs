/*
 * Decorates a service process starter so that a process is not started while the bases path is
 * empty; creating the Process object passes straight through, and only Start checks the bases
 * first.
 */
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class BasesDependentServiceProcessStarterDecorator : IServiceProcessStarter
	{
		private readonly string _executableName;
		private readonly IServiceProcessStarter _serviceProcessStarter;
		private readonly OutprocInfrastructure.EmptyBasesChecker _emptyBasesChecker;
		private readonly string _basesRelativePath;

		public BasesDependentServiceProcessStarterDecorator(
			string executableName,
			IServiceProcessStarter serviceProcessStarter, 
			OutprocInfrastructure.EmptyBasesChecker emptyBasesChecker, 
			string basesRelativePath)
		{
			_executableName = executableName;
			_serviceProcessStarter = serviceProcessStarter;
			_emptyBasesChecker = emptyBasesChecker;
			_basesRelativePath = basesRelativePath;
		}

		public Process InitializeProcess()
		{
			return _serviceProcessStarter.InitializeProcess();
		}

		public void Start(Process process)
		{
			// The check runs on each Start, not at construction, so the state of the bases at
			// launch decides; when the checker reports them empty, the exception is thrown before
			// the inner starter ever sees the process.
			if (_emptyBasesChecker.IsEmpty(_basesRelativePath))
			{
				throw new ProcessInitializationFailedOnEmptyBasesException(_executableName);
			}
			_serviceProcessStarter.Start(process);
		}
	}
}
