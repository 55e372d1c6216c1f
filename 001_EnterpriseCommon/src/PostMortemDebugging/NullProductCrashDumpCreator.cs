namespace Enterprise.Common.PostMortemDebugging
{
	/// <summary>
	/// Takes no dump.
	/// </summary>
	public sealed class NullProductCrashDumpCreator : ICrashDumpCreator
	{
		public void CreateDumpForProcess(int processId, bool fullMemoryDump, string comment)
		{
		}
	}
}
