/*
 * Writes a corrupted-subset event to the component logger, with the message built from a localized
 * resource string.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Localizing;


namespace Enterprise.Configuration.Logging
{
	/// <summary>
	/// Logger for Configuration component.
	/// </summary>
	public sealed class ConfigurationLogger : IConfigurationLogger
	{
		private readonly IComponentLogger<ConfigurationEventType> _logger;

		private readonly IResourceProvider _resourceProvider;

		public ConfigurationLogger(IComponentLogger<ConfigurationEventType> componentLogger, IResourceProvider resourceProvider)
		{
			_logger = componentLogger;
			_resourceProvider = resourceProvider;
		}

		public void LogSubsetIsCorrupted(string serializedSubsetContent)
		{
			// The serialized subset content is embedded in the message unchanged and logged under
			// the SubsetIsCorrupted event type.
			_logger.Write(_resourceProvider.GetString_Configuration_ConfigurationIsCorrupted(serializedSubsetContent), ConfigurationEventType.SubsetIsCorrupted);
		}
	}
}
