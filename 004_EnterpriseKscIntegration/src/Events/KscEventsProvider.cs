/*
 * Keeps a bounded, age-limited in-memory queue of KscEvent objects. Notify stamps an event with
 * the current UTC time, enqueues it and trims the queue. GetEvents hands back everything queued
 * and empties the queue, so each event is returned at most once. Both paths share the queue under
 * one lock, and the log write in Notify happens after the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    [Concurrent]
    public sealed class KscEventsProvider : IKscEventsProvider, IKscEventsNotifier
    {
        /// <summary>
        /// Default size and age limits offered to callers; the constructor takes both limits as
        /// arguments and does not fall back to these values itself.
        /// </summary>
        public const int DefaultMaximumQueueSize = 1000;
        public static readonly TimeSpan DefaultMaximumEventAge = TimeSpan.FromDays(1);

        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IComponentLogger<KscEventsStorage> _reactiveComponentLogger;
        private readonly TimeSpan _maximumEventAge;
        private readonly int _maximumQueueSize;
        private readonly System.Collections.Generic.Queue<KscEvent> _eventsQueue = new System.Collections.Generic.Queue<KscEvent>();
        private readonly object _syncRoot = new object();

        public KscEventsProvider(ICurrentTimeProvider currentTimeProvider, IComponentLogger<KscEventsStorage> reactiveComponentLogger, TimeSpan maximumEventAge,  int maximumQueueSize)
        {
            _currentTimeProvider = currentTimeProvider;
            _reactiveComponentLogger = reactiveComponentLogger;
            _maximumEventAge = maximumEventAge;
            _maximumQueueSize = maximumQueueSize;
        }

        public KscEvent[] GetEvents()
        {
            lock (_syncRoot)
            {
                var eventsArray = _eventsQueue.ToArray();
                _eventsQueue.Clear();
                return eventsArray;
            }
        }

        public void Notify(KscEvent kscEvent)
        {
            // The stamp is written on the caller's own object before locking, and expiry is later
            // measured from this value.
            kscEvent.RiseTimeInUtc = _currentTimeProvider.GetCurrentUtcTime();
            lock (_syncRoot)
            {
                _eventsQueue.Enqueue(kscEvent);
                // Trimming runs only here, under the same lock, so the count never exceeds the
                // maximum. Events that age past the limit between Notify calls can still be
                // returned by GetEvents.
                RemoveObsoleteEvents();
            }
            _reactiveComponentLogger.Write(kscEvent.EventSettings.TypeId.ToStringWithTypeName(), KscEventsStorage.KscEventAdded);
        }

        private void RemoveObsoleteEvents()
        {
            // The size limit drops the oldest entries first. With a maximum of 1000 and 1001
            // queued, one event is dequeued. A maximum of zero empties the queue, including the
            // event just added.
            while (_eventsQueue.Count > _maximumQueueSize)
            {
                _eventsQueue.Dequeue();
            }

            // Only the head is checked, and the loop stops at the first unexpired event; events
            // behind it are treated as newer.
            while (_eventsQueue.Any() && IsEventExpired(_eventsQueue.Peek()))
            {
                _eventsQueue.Dequeue();
            }
        }

        private bool IsEventExpired(KscEvent kscEvent)
        {
            // An event expires only once it is strictly older than the limit. With one day, an
            // event raised at 10:00 expires once the clock passes 10:00 the next day.
            return kscEvent.RiseTimeInUtc + _maximumEventAge < _currentTimeProvider.GetCurrentUtcTime();
        }
    }
}
