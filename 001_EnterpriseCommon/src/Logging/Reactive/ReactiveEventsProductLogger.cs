/*
 * Writes reactive events to a support-information logger and throttles them per enum type with a
 * leaky bucket. LogReactiveEvent skips throttling when verbose logging is on or the caller turns
 * off the limit. When production logging is disabled, it drops limited events entirely. Otherwise
 * it asks that type's EventDescriptor whether the event fits. Descriptors are created lazily in a
 * synchronized dictionary keyed by the event's enum type. When logging resumes after an overflow,
 * the first message logged reports how many events were dropped in between.
 */
using System;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveEventsProductLogger : IReactiveEventsProductLogger
	{
		private readonly ISupportInformationLogger _logger;
		private readonly SynchronizedDictionary<Type, EventDescriptor> _events = new SynchronizedDictionary<Type, EventDescriptor>();
		private readonly ICurrentTimeProvider _currentTimeProvider;
		/// <summary>
		/// Defaults to 100 items per bucket, with the leak rate measured over a one-hour window.
		/// </summary>
		private readonly int _bucketSize;
		private readonly int _leakageSpeedInItemsPerHour;
		private readonly bool _shouldLogRtEventsOnProd;
		private readonly Func<bool> _isVerboseLoggingEnabled;

		public ReactiveEventsProductLogger(IComponentLogger logger) : this(new SupportInformationLoggerAdapter(logger))
		{
		}

		public ReactiveEventsProductLogger(ISupportInformationLogger logger) :
			this(logger, new CurrentTimeProvider(), Functions.GetFalse)
		{
		}

		public ReactiveEventsProductLogger(ISupportInformationLogger logger,
			ICurrentTimeProvider currentTimeProvider,
			Func<bool> isVerboseLoggingEnabled,
			int bucketSize = 100,
			int leakageSpeedInItemsPerHour = 60,
			bool shouldLogRtEventsOnProd = true)
		{
			_logger = logger;
			_currentTimeProvider = currentTimeProvider;
			_bucketSize = bucketSize;
			_leakageSpeedInItemsPerHour = leakageSpeedInItemsPerHour;
			_shouldLogRtEventsOnProd = shouldLogRtEventsOnProd;
			_isVerboseLoggingEnabled = isVerboseLoggingEnabled;
		}

		public void LogReactiveEvent<T>(T eventType, string eventMessage = "", bool isEventsCountLimited = true)
			where T : struct
		{
			string message = $"Reactive event {typeof(T).Name}::{eventType}; message: {eventMessage}";

			// The verbose check runs first, so verbose mode logs even when production logging of
			// reactive events is off.
			if (_isVerboseLoggingEnabled() || !isEventsCountLimited)
			{
				_logger.Log(message);
				return;
			}

			if (!_shouldLogRtEventsOnProd)
			{
				return;
			}

			// Keyed by typeof(T), not by the value, so all values of one enum share one bucket.
			EventCheckResult checkResult = _events.GetOrCreateValue(typeof(T), () =>
				new EventDescriptor(_currentTimeProvider, _bucketSize, _leakageSpeedInItemsPerHour))
				.CheckEvent();
			if (!checkResult.EventCanBeLogged)
			{
				return;
			}

			if (checkResult.SkippedEventsCount > 0)
			{
				// For example, 5 skipped events append "; 5 events were skipped" to this message
				// only.
				message += $"; {checkResult.SkippedEventsCount} events were skipped";
			}

			_logger.Log(message);
		}

		private class EventDescriptor
		{
			private readonly object _syncRoot = new object();
			private readonly LeakyBucket _leakyBucket;

			private int _skippedItems;
			private bool _isOverflown;

			public EventDescriptor(ICurrentTimeProvider currentTimeProvider, int bucketSize, int leakageSpeedInItemsPerHour)
			{
				_leakyBucket = new LeakyBucket(currentTimeProvider, bucketSize, leakageSpeedInItemsPerHour, TimeSpan.FromHours(1));
			}

			/// <summary>
			/// Under the lock, registers one item. On overflow it counts the item as skipped and
			/// denies it. The first allowed call after an overflow returns the accumulated count
			/// and resets it to zero.
			/// </summary>
			public EventCheckResult CheckEvent()
			{
				lock (_syncRoot)
				{
					if (_leakyBucket.RegisterItemEndGetIfOverflown())
					{
						_isOverflown = true;
						_skippedItems++;
						return new EventCheckResult(false, 0);
					}

					if (_isOverflown)
					{
						_isOverflown = false;
						int currentSkippedItems = _skippedItems;
						_skippedItems = 0;
						return new EventCheckResult(true, currentSkippedItems);
					}

					return new EventCheckResult(true, 0);
				}
			}
		}

		private class EventCheckResult
		{
			public EventCheckResult(bool eventCanBeLogged, int skippedEventsCount)
			{
				EventCanBeLogged = eventCanBeLogged;
				SkippedEventsCount = skippedEventsCount;
			}

			public bool EventCanBeLogged { get; }

			public int SkippedEventsCount { get; }
		}
	}
}
