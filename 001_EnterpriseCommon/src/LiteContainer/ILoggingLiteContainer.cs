using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// The loggers a product's container gives: its reactive-events product logger and a typed
	/// component logger per logging component id.
	/// </summary>
	public interface ILoggingLiteContainer
	{
		Func<IReactiveEventsProductLogger> ReactiveEventsProductLogger { get; }

		IComponentLogger<T> CreateComponentLogger<T>(string loggingComponentId) where T : struct;
	}
}
