namespace Enterprise.Common.Services.ServiceProcessManagement
{
	/// <summary>
	/// Describes policy for GetProcessMemoryUsageInMegabytes limitation
	/// </summary>
	public sealed class MemoryUsageLimitationPolicy
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MemoryUsageLimitationPolicy"/> class.
		/// </summary>
		public MemoryUsageLimitationPolicy(bool enableProcessRestart, int restartMemoryLimitInMegabytes, int terminationMemoryLimitInMegabytes, bool needCreateDumpOnTermination, bool needCollectGarbageOnHighMemoryUsage = false, bool logMemoryUsageOnInformationLevel = false)
		{
			// Only the restart limit and the restart switch are read by the restarter shown here;
			// the other values are stored as given.
			EnableProcessRestart = enableProcessRestart;
			// The restarter reloads the process only when usage is strictly greater than this
			// value, so usage equal to the limit does not trigger a restart.
			RestartMemoryLimitInMegabytes = restartMemoryLimitInMegabytes;
			TerminationMemoryLimitInMegabytes = terminationMemoryLimitInMegabytes;
			NeedCreateDumpOnTermination = needCreateDumpOnTermination;
			NeedCollectGarbageOnHighMemoryUsage = needCollectGarbageOnHighMemoryUsage;
			LogMemoryUsageOnInformationLevel = logMemoryUsageOnInformationLevel;
		}

		/// <summary>
		/// Need to create dump on forced process termination
		/// </summary>
		public bool NeedCreateDumpOnTermination { get; private set; }

		/// <summary>
		/// Enables GetProcessMemoryUsageInMegabytes limitation mechanism
		/// </summary>
		public bool EnableProcessRestart { get; private set; }

		/// <summary>
		/// Value of process GetProcessMemoryUsageInMegabytes limitation
		/// </summary>
		public int RestartMemoryLimitInMegabytes { get; private set; }

		/// <summary>
		/// Value of process GetProcessMemoryUsageInMegabytes limitation
		/// </summary>
		public int TerminationMemoryLimitInMegabytes { get; private set; }

		/// <summary>
		/// Need periodically collect garbage on high memory usage
		/// </summary>
		public bool NeedCollectGarbageOnHighMemoryUsage { get; private set; }

		/// <summary>
		/// Log memory usage on information level
		/// </summary>
		public bool LogMemoryUsageOnInformationLevel { get; private set; }
	}
}
