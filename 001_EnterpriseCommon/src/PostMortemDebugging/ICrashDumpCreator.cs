namespace Enterprise.Common.PostMortemDebugging
{
	/// <summary>
	/// Writes a memory dump of a running process, e.g. one that hangs before it is killed.
	/// </summary>
	public interface ICrashDumpCreator
	{
		void CreateDumpForProcess(int processId, bool fullMemoryDump, string comment);
	}
}
