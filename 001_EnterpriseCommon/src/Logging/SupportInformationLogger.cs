/*
 * Support logger that writes each plain message as a SupportInformation event through the typed
 * component logger.
 */
namespace Enterprise.Common.Logging
{
	public sealed class SupportInformationLogger : ISupportInformationLogger
	{
		public SupportInformationLogger(IComponentLogger<SupportInformationEvent> componentLogger)
		{
			_componentLogger = componentLogger;
		}

		public void Log(string message)
		{
			_componentLogger.Write(message, SupportInformationEvent.SupportInformation);
		}

		private readonly IComponentLogger<SupportInformationEvent> _componentLogger;
	}
}
