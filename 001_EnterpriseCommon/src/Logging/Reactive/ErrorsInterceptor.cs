/*
 * Logger decorator that reports Critical and Error log writes as Error reactive events, then
 * always forwards the write to the wrapped logger unchanged.
 */
using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Aop.Implementation;
using Enterprise.Common.Reflection;
using Enterprise.Common.Remoting;
using Enterprise.Common.Utilities;

namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ErrorsInterceptor : ILogger
	{
		public ErrorsInterceptor([NotNull] ILogger wrappedLogger, [NotNull] IEventRiser eventRiser)
		{
			_wrappedLogger = wrappedLogger;
			_eventRiser = eventRiser;
		}

		public void Write(string message, Enterprise.Common.Logging.EventSeverity eventType, string category, int eventId)
		{
			// Messages that mention the remote-call-handling-stopped exception by full type name
			// raise no event. This keeps that exception out of the error events while it is still
			// logged.
			var remoteCallHandlingStoppedExceptionName = typeof (RemoteCallHandlingStoppedException).FullName;
			if (!String.IsNullOrEmpty(remoteCallHandlingStoppedExceptionName) &&
					!message.Contains(remoteCallHandlingStoppedExceptionName) &&
					eventType.In(Enterprise.Common.Logging.EventSeverity.Critical, Enterprise.Common.Logging.EventSeverity.Error))
			{
				_eventRiser.RiseEvent(new ReactiveTestsEvent(
					new ReactiveTestsEventDescriptor(category, "Error"),
					EventSeverity.Error,
					message));
			}
			_wrappedLogger.Write(message, eventType, category, eventId);
		}

		private readonly ILogger _wrappedLogger;

		private readonly IEventRiser _eventRiser;
	}
}
