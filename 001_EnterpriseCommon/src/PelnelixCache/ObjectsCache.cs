/*
 * Keeps byte-array keys mapped to byte-array values with a lifetime in memory, guarding each
 * access with one lock. Set stamps each entry with an absolute expiry in UTC ticks, while Get and
 * Delete only look up or remove. A periodic job started in the constructor runs ShrinkCache every
 * second. That pass drops expired entries and then evicts the entries closest to expiry until the
 * object-count and memory limits are both met.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common.PelnelixCache
{
	public sealed class ObjectsCache: IObjectsCache
	{
		private readonly object _locker;

		private readonly CacheDataStorage _data;
		private readonly ICurrentTimeProvider _currentTimeProvider;

		private readonly ulong _maxMemoryUsageInBytes;
		private readonly int _maxObjectsCount;

		private readonly IComponentLogger _componentLogger;

		public ObjectsCache(
			IDelayedJobExecuter delayedJobExecuter,
			ICurrentTimeProvider currentTimeProvider,
			IComponentLogger componentLogger,
			ulong maxMemoryUsageInBytes,
			int maxObjectsCount)
		{
			_currentTimeProvider = currentTimeProvider;
			_componentLogger = componentLogger;
			_maxMemoryUsageInBytes = maxMemoryUsageInBytes;
			_maxObjectsCount = maxObjectsCount;

			_locker = new object();
			_data = new CacheDataStorage();

			// The job starts here, so shrinking can run as soon as the constructor returns.
			delayedJobExecuter.StartPeriodicJob(TimeSpan.FromSeconds(1), ShrinkCache);
		}

		public void Set(byte[] key, byte[] value, uint maxSecondsToLive)
		{
			lock (_locker)
			{
				// For example, maxSecondsToLive 30 adds 300,000,000 ticks to the current UTC time.
				var expirationTime = _currentTimeProvider.GetCurrentUtcTime().Ticks + TimeSpan.FromSeconds(maxSecondsToLive).Ticks;
				_data.Set(key, new CachedItem(value, expirationTime));

				_componentLogger.WriteVerbose($"object placed in ObjectsCache. hash:{ByteArrayEqualityComparer.CalculateHash(key)}, timeout: {maxSecondsToLive}s");
			}
		}

		public bool Get(byte[] key, out byte[] value)
		{
			value = null;
			var keyHash = ByteArrayEqualityComparer.CalculateHash(key);
			_componentLogger.WriteVerbose("try get object from ObjectsCache. hash: " + keyHash);
			lock (_locker)
			{
				// Expiry is not checked here, so an entry past its time can still be returned
				// until the next ShrinkCache pass removes it.
				if (!_data.TryGetValue(key, out var cachedItem))
				{
					_componentLogger.WriteVerbose("object not found in ObjectsCache. hash: " + keyHash);
					return false;
				}
				_componentLogger.WriteVerbose("object found in ObjectsCache. hash: " + keyHash);
				value = cachedItem.Value;
				return true;
			}
		}

		public void Delete(byte[] key)
		{
			lock (_locker)
			{
				_data.Remove(key);

				_componentLogger.WriteVerbose("object deleted from ObjectsCache. hash: " + ByteArrayEqualityComparer.CalculateHash(key));
			}
		}

		private void ShrinkCache()
		{
			lock (_locker)
			{
				// A snapshot sorted by expiry lets both passes take entries from the front,
				// soonest to expire first.
				var cacheItemsSortedByExpirationTime = _data.OrderBy(cacheItem => cacheItem.Value.ExpirationTimeInTicks).ToList();

				RemoveExpiredObjects(cacheItemsSortedByExpirationTime);
				EnforceLimitations(cacheItemsSortedByExpirationTime);
			}
		}

		private void EnforceLimitations(IList<KeyValuePair<byte[], CachedItem>> cacheItemsSortedByExpirationTime)
		{
			// Entries are evicted by earliest expiry, not by least recent use, one at a time until
			// both limits hold.
			while (_data.CurrentObjectsCount > _maxObjectsCount || _data.CurrentMemoryUsage > _maxMemoryUsageInBytes)
			{
				_data.Remove(cacheItemsSortedByExpirationTime[0].Key);

				_componentLogger.WriteVerbose("object removed from ObjectsCache. hash: " + ByteArrayEqualityComparer.CalculateHash(cacheItemsSortedByExpirationTime[0].Key));
				cacheItemsSortedByExpirationTime.RemoveAt(0);
			}
		}

		private void RemoveExpiredObjects(List<KeyValuePair<byte[], CachedItem>> cacheItemsSortedByExpirationTime)
		{
			var currentTimeInTicks = _currentTimeProvider.GetCurrentUtcTime().Ticks;
			// The sorted order means the loop can stop at the first entry that has not yet
			// expired.
			while (cacheItemsSortedByExpirationTime.Count > 0 && cacheItemsSortedByExpirationTime[0].Value.ExpirationTimeInTicks <= currentTimeInTicks)
			{
				_data.Remove(cacheItemsSortedByExpirationTime[0].Key);
				cacheItemsSortedByExpirationTime.RemoveAt(0);
			}
		}
	}
}
