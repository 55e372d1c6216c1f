/*
 * Fans each message out to every wrapped component logger, in the order the sequence yields them.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes every message to each of the given loggers in turn.
	/// </summary>
	public sealed class ComponentLoggerAggregator<T> : IComponentLogger<T> where T : struct
	{
		public ComponentLoggerAggregator(IEnumerable<IComponentLogger<T>> loggers)
		{
			_loggers = loggers;
		}

		public void Write(EventSeverity severity, string eventMessage)
		{
			// The sequence is enumerated again on each write, and a throwing logger stops the ones
			// after it.
			foreach (var logger in _loggers)
			{
				logger.Write(severity, eventMessage);
			}
		}

		public void Write(string eventMessage, T eventType)
		{
			foreach (var logger in _loggers)
			{
				logger.Write(eventMessage, eventType);
			}
		}

		private readonly IEnumerable<IComponentLogger<T>> _loggers;
	}
}
