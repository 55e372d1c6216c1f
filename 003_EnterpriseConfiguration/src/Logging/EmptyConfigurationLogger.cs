/*
 * A logger whose corrupted-subset report does nothing.
 */
namespace Enterprise.Configuration.Logging
{
	public sealed class EmptyConfigurationLogger : IConfigurationLogger
	{
		public void LogSubsetIsCorrupted(string serializedSubsetContent)
		{
		}
	}
}
