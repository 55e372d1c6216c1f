/*
 * Writes startup messages to a named event log through a fail-safe logger. Each message is
 * prefixed by a category line, and Verbose writes are dropped.
 */
using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Services;

namespace Enterprise.Common.Logging
{
	public sealed class StartupEmergencyLogger : IComponentLogger, IDisposable
	{
		public StartupEmergencyLogger([NotEmpty] string category, [NotEmpty] string eventLogName, [NotEmpty] string sourceName)
		{
			_category = category;
			_eventLogger = new FailSafeEventLogger(eventLogName, sourceName);
		}

		public void Write(EventSeverity severity, [NotEmpty] string eventMessage)
		{
			// Verbose messages are discarded, so only the higher severities reach the event log.
			if (severity == EventSeverity.Verbose)
				return;

			_eventLogger.WriteMessage(_category + Environment.NewLine + eventMessage, severity);
		}

		public void Write(Exception exception)
		{
			// An exception is written at Critical severity with its full ToString text.
			Write(EventSeverity.Critical, exception.ToString());
		}

		/// <summary>
		/// Disposing releases the underlying event logger. Writes after that depend on that logger.
		/// </summary>
		public void Dispose()
		{
			_eventLogger.Dispose();
		}

		private readonly FailSafeEventLogger _eventLogger;

		private readonly string _category;

		/// <summary>
		/// Uses the fixed category "Kernel". Note the argument order: log name first, then source
		/// name, as the constructor expects.
		/// </summary>
		public static StartupEmergencyLogger CreateDefault(string sourceName, string logName)
		{
			return new StartupEmergencyLogger("Kernel", logName, sourceName);
		}
	}
}
