/*
 * Shortcuts over IComponentLogger.Write that fix the severity or turn an exception into text, plus
 * typed-event helpers for IComponentLogger<T>.
 */
using System;

namespace Enterprise.Common.Logging
{
	public static class ComponentLoggerExtensions
	{
		public static void WriteVerbose(this IComponentLogger logger, string message)
		{
			logger.Write(EventSeverity.Verbose, message);
		}

		public static void WriteInformation(this IComponentLogger logger, string message)
		{
			logger.Write(EventSeverity.Information, message);
		}

		public static void WriteInformation(this IComponentLogger logger, Exception exception)
		{
			// Writes the exception's full ToString text, stack trace included, but at Information,
			// not Error.
			logger.Write(EventSeverity.Information, exception.ToString());
		}

		public static void WriteWarning(this IComponentLogger logger, string message)
		{
			logger.Write(EventSeverity.Warning, message);
		}

		public static void WriteError(this IComponentLogger logger, string message)
		{
			logger.Write(EventSeverity.Error, message);
		}

		public static void WriteException(this IComponentLogger logger, Exception exception)
		{
			logger.Write(EventSeverity.Error, exception.ToString());
		}

		public static void WriteException(this IComponentLogger logger, string message, Exception exception)
		{
			WriteException(logger, EventSeverity.Error, message, exception);
		}

		public static void WriteException(this IComponentLogger logger, EventSeverity severity, string message, Exception exception)
		{
			// Message and exception go on separate lines; a null message leaves only the newline
			// and the exception text.
			logger.Write(severity, message + Environment.NewLine + exception);
		}

		public static void Write<T>(this IComponentLogger<T> logger, T eventType) where T : struct
		{
			logger.Write(string.Empty, eventType);
		}

		public static void WriteWithProcessIdPrefix<T>(this IComponentLogger<T> logger, int processId, T eventType) where T : struct
		{
			// Example: processId 42 gives the message "[42] " with its trailing space.
			logger.Write("[" + processId + "] ", eventType);
		}
	}
}
