using System;
using Enterprise.Common.Logging;

namespace Enterprise.Common.PostMortemDebugging
{
	public static class CrashDumpCreatorHelper
	{
		/// <summary>
		/// A dump is a diagnostic extra: a failure to take it is logged and goes no further.
		/// </summary>
		public static void CreateDumpForProcessSafely(Action createDump, IComponentLogger logger)
		{
			ExceptionHandling.CriticalExceptionSafeHandle(createDump, exception => logger.WriteException("Failed to create a process dump", exception));
		}
	}
}
