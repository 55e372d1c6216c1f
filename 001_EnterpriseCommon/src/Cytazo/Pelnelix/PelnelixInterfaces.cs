namespace Enterprise.Pelnelix.Interfaces
{
	/// <summary>
	/// Reads the last part of the log kept in memory.
	/// </summary>
	public interface IMemoryLogBufferReader
	{
		string ReadLatestLogsFromBuffer(int bytesToRead);
	}

	/// <summary>
	/// Expands the %name% variables of the statistics service's configuration.
	/// </summary>
	public interface IPelnelixEnvironment
	{
		bool ExpandEnvironmentVariable(string variableName, out string result);
	}
}
