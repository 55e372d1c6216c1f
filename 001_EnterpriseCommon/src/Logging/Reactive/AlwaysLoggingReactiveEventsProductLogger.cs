/*
 * Sends every reactive event to the support information logger as one formatted line. For an event
 * type Mode.Ready with message "x", it writes "Reactive event Mode::Ready; message: x".
 */
using System;

namespace Enterprise.Common.Logging.Reactive
{
	public sealed class AlwaysLoggingReactiveEventsProductLogger : IReactiveEventsProductLogger
	{
		public AlwaysLoggingReactiveEventsProductLogger(ISupportInformationLogger logger)
		{
			_logger = logger;
		}

		public void LogReactiveEvent<T>(T eventType, string eventMessage = "", bool isEventsCountLimited = true)
			where T : struct
		{
			_logger.Log(String.Format("Reactive event {0}::{1}; message: {2}", typeof(T).Name, eventType, eventMessage));
		}

		private readonly ISupportInformationLogger _logger;
	}
}
