namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes support information to a component logger as information messages.
	/// </summary>
	public sealed class SupportInformationLoggerAdapter : ISupportInformationLogger
	{
		public SupportInformationLoggerAdapter(IComponentLogger logger)
		{
			_logger = logger;
		}

		public void Log(string message)
		{
			_logger.Write(EventSeverity.Information, message);
		}

		private readonly IComponentLogger _logger;
	}
}
