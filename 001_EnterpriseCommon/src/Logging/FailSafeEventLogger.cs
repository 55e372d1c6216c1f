using System;
using System.Diagnostics;

namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes to the system event log under the given log and source names, creating the source on
	/// first use. A failure to create the source or to write is swallowed, so logging never throws.
	/// </summary>
	public sealed class FailSafeEventLogger : IEventLogLogger, IDisposable
	{
		public FailSafeEventLogger(string eventLogName, string sourceName)
		{
			_eventLogName = eventLogName;
			_sourceName = sourceName;
		}

		public void WriteMessage(string message, EventSeverity severity)
		{
			try
			{
				if (_eventLog == null)
				{
					if (!EventLog.SourceExists(_sourceName))
					{
						EventLog.CreateEventSource(_sourceName, _eventLogName);
					}
					_eventLog = new EventLog(_eventLogName) { Source = _sourceName };
				}
				_eventLog.WriteEntry(message, ToEntryType(severity));
			}
			catch (Exception)
			{
			}
		}

		public void Write(string message, EventLogParameters parameters)
		{
			WriteMessage(message, parameters.Severity);
		}

		public void Dispose()
		{
			_eventLog?.Dispose();
		}

		private static EventLogEntryType ToEntryType(EventSeverity severity)
		{
			switch (severity)
			{
				case EventSeverity.Error:
				case EventSeverity.Critical:
					return EventLogEntryType.Error;
				case EventSeverity.Warning:
					return EventLogEntryType.Warning;
				default:
					return EventLogEntryType.Information;
			}
		}

		private readonly string _eventLogName;
		private readonly string _sourceName;
		private EventLog _eventLog;
	}
}
