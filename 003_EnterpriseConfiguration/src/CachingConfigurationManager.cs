/*
 * Caches loaded settings subsets by interface type for a fixed period and gives callers clones, so
 * edits to a returned object never reach the cache. Reads go through GetSubsetInstance, which
 * reloads from a lazily created inner manager once an entry is older than the period. Saves bypass
 * the cache and go straight to the inner manager. Update notifications first evict matching
 * entries, then reach registered dependant raisers, and finally the injected raiser. When built
 * with a registrar, the instance registers itself as a dependant and must be disposed to
 * unregister.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
    [Concurrent]
    public sealed class CachingConfigurationManager : IConfigurationManager, ISubsetUpdatedEventRaiser, IDependantSubsetUpdatedEventRaisersRegistrar, IDisposable
    {
        /// <summary>
        /// Holds one cache slot per subset type. Its own lock lets loads of different types run in
        /// parallel, while concurrent reads of the same type wait for a single load.
        /// </summary>
        private sealed class SubsetRecord
        {
            public DateTime LoadingUtcTime { get; private set; }
            public object SubsetInstance { get; private set; }
            public object SyncRoot { get; }

            public SubsetRecord()
            {
                SyncRoot = new object();
                // MinValue makes the first read always load, since now minus MinValue is larger
                // than any realistic period.
                LoadingUtcTime = DateTime.MinValue;
            }

            public void SetInstance(DateTime loadingUtcTime, object instance)
            {
                LoadingUtcTime = loadingUtcTime;
                SubsetInstance = instance;
            }
        }

        private volatile IConfigurationManager _configurationManager;
        private readonly IDependantSubsetUpdatedEventRaisersRegistrar? _dependantSubsetUpdatedEventRaisersRegistrar;
        private readonly Func<ISubsetUpdatedEventRaiser, IConfigurationManager> _createConfigurationManager;
        private readonly ISubsetUpdatedEventRaiser _subsetUpdatedEventRaiser;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly TimeSpan _cachePeriod;
        private readonly SynchronizedDictionary<Type, SubsetRecord> _cache = new SynchronizedDictionary<Type, SubsetRecord>();
        private readonly SynchronizedList<ISubsetUpdatedEventRaiser> _dependantConfigurationManagers = new SynchronizedList<ISubsetUpdatedEventRaiser>();
        private readonly object _syncRoot = new object();

        public CachingConfigurationManager(Func<ISubsetUpdatedEventRaiser, IConfigurationManager> createConfigurationManager,
            ICurrentTimeProvider currentTimeProvider, TimeSpan cachePeriod, ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser)
        {
            _currentTimeProvider = currentTimeProvider;
            _cachePeriod = cachePeriod;
            _subsetUpdatedEventRaiser = subsetUpdatedEventRaiser;
            _createConfigurationManager = createConfigurationManager.ToNotNullResultGuarded();
        }

        public CachingConfigurationManager(Func<ISubsetUpdatedEventRaiser, IConfigurationManager> createConfigurationManager,
            ICurrentTimeProvider currentTimeProvider, TimeSpan cachePeriod, ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser,
            IDependantSubsetUpdatedEventRaisersRegistrar dependantSubsetUpdatedEventRaisersRegistrar)
            : this(createConfigurationManager, currentTimeProvider, cachePeriod, subsetUpdatedEventRaiser)
        {
            _dependantSubsetUpdatedEventRaisersRegistrar = dependantSubsetUpdatedEventRaisersRegistrar;
            // Registering here lets updates raised by the registrar also evict this instance's
            // cache entries; Dispose undoes the registration.
            _dependantSubsetUpdatedEventRaisersRegistrar.RegisterDependantEventRaiser(this);
        }

        /// <summary>
        /// Bypasses the cache and returns the inner manager itself, creating it on first use.
        /// </summary>
        public IConfigurationManager NonCachingConfigManager => GetConfigurationManager();

        /// <summary>
        /// Cloning on every read leaves the cached instance unchanged when callers modify what they
        /// receive.
        /// </summary>
        public object Load(Type subsetInterface) => CloneSubset(GetSubsetInstance(subsetInterface));

        /// <summary>
        /// Loads synchronously on the calling thread and wraps the result in a completed task.
        /// </summary>
        public Task<object> LoadAsync(Type subsetInterface)
        {
            var result = Load(subsetInterface);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Saving leaves the cache alone; a cached entry is dropped only by RaiseSubsetUpdatedEvent
        /// or when its period runs out.
        /// </summary>
        public void Save(object subset) => GetConfigurationManager().Save(subset);

        public Task SaveAsync(object subset) => GetConfigurationManager().SaveAsync(subset);

        public void RaiseSubsetUpdatingEvent(object newSubsetValue) =>
            _subsetUpdatedEventRaiser.RaiseSubsetUpdatingEvent(newSubsetValue);

        public void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector)
        {
            // The matches are copied with ToArray before removal, so the dictionary isn't changed
            // while it is being enumerated. Evicting before notifying means handlers that reload
            // get fresh data.
            foreach (var task in _cache.Where(pair => subsetSelector(pair.Key)).ToArray())
                _cache.Remove(task);

            foreach (var registeredDependantManager in _dependantConfigurationManagers)
                registeredDependantManager.RaiseSubsetUpdatedEvent(subsetSelector);

            _subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subsetSelector);
        }

        public void RegisterDependantEventRaiser(ISubsetUpdatedEventRaiser dependantSubsetUpdatedEventRaiser) =>
            _dependantConfigurationManagers.Add(dependantSubsetUpdatedEventRaiser);

        public void UnregisterDependantEventRaiser(ISubsetUpdatedEventRaiser dependantSubsetUpdatedEventRaiser) =>
            _dependantConfigurationManagers.Remove(dependantSubsetUpdatedEventRaiser);

        /// <summary>
        /// With the first constructor the registrar is null, so this does nothing.
        /// </summary>
        public void Dispose() => _dependantSubsetUpdatedEventRaisersRegistrar?.UnregisterDependantEventRaiser(this);

        /// <summary>
        /// Double-checked locking on a volatile field creates the inner manager only once. Passing
        /// this as its event raiser routes the inner manager's update events back through this
        /// cache.
        /// </summary>
        private IConfigurationManager GetConfigurationManager()
        {
            if (_configurationManager == null)
            {
                lock (_syncRoot)
                {
                    if (_configurationManager == null)
                        _configurationManager = _createConfigurationManager(this);
                }
            }

            return _configurationManager;
        }

        private object GetSubsetInstance(Type subsetInterface)
        {
            var now = _currentTimeProvider.GetCurrentUtcTime();
            var subsetRecord = _cache.GetOrCreateValue(subsetInterface, () => new SubsetRecord());
            lock (subsetRecord.SyncRoot)
            {
                // Example with a 5-minute period: after a load at 10:00, a read at 10:04 returns
                // the cached instance and a read at 10:05 reloads. A zero period reloads on every
                // read. If the inner Load throws, the record keeps its old instance and time, and
                // the exception reaches the caller.
                if (now - subsetRecord.LoadingUtcTime >= _cachePeriod)
                    subsetRecord.SetInstance(now, GetConfigurationManager().Load(subsetInterface));
            }

            // Read after the lock is released; a successful first pass through the lock always
            // stores a loaded instance.
            return subsetRecord.SubsetInstance;
        }

        private object CloneSubset(object subsetInstance) => SubsetUtils.CloneSubset(subsetInstance);
    }
}
