/*
 * Loads configuration subsets through the subset loader and saves them through a storage that the
 * factory supplies for each subset interface. A save resolves the interface the object implements
 * and fetches its storage. It then raises an updating event with the object, writes it, logs the
 * new content and raises an updated event filtered to that interface. The log entry holds the
 * formatted XML serialization passed through a codec chosen by the object's type. Its severity
 * drops from Information to Verbose for interfaces in the exclusion set. The async methods do
 * their work synchronously and return completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration.Storage
{
    [Concurrent]
    public sealed class ConfigurationManager : IConfigurationManager
    {
        private readonly ICryptographyCodecProvider _loggingCodecProvider;
        private readonly IComponentLogger _logger;
        private readonly ISubsetLoader _subsetLoader;
        private readonly IXmlSubsetSerializerProvider _serializerProvider;
        private readonly ISubsetTypeUnawareStorageFactory _subsetStorageFactory;
        private readonly ISubsetUpdatedEventRaiser _subsetStatusUpdater;
        private readonly ISubsetTypeManager _subsetTypeManager;
        /// <summary>
        /// Subset interfaces whose change entries are logged at Verbose instead of Information;
        /// duplicates in the constructor argument collapse into one entry.
        /// </summary>
        private readonly HashSet<Type> _loggingExclusions;

        public ConfigurationManager(IComponentLogger logger,
            ICryptographyCodecProvider loggingCodecProvider,
            ISubsetLoader subsetLoader,
            IXmlSubsetSerializerProvider serializerProvider,
            ISubsetTypeUnawareStorageFactory subsetStorageFactory,
            ISubsetUpdatedEventRaiser subsetStatusUpdater,
            ISubsetTypeManager subsetTypeManager,
            IEnumerable<Type> loggingExclusions = null)
        {
            _logger = logger;
            _loggingCodecProvider = loggingCodecProvider;

            _subsetLoader = subsetLoader;
            _serializerProvider = serializerProvider;
            _subsetStorageFactory = subsetStorageFactory;
            _subsetStatusUpdater = subsetStatusUpdater;
            _subsetTypeManager = subsetTypeManager;
            // A null exclusions argument yields an empty set, so every saved interface then logs
            // at Information.
            _loggingExclusions = new HashSet<Type>(loggingExclusions ?? Enumerable.Empty<Type>());
        }

        public object Load(Type subsetInterface)
        {
            // The type is checked to be an interface before anything is loaded; the async variant
            // makes the same check.
            Guard.CheckTrue(subsetInterface.IsInterface, nameof(subsetInterface));

            return LoadSubset(subsetInterface);
        }

        public Task<object> LoadAsync(Type subsetInterface)
        {
            Guard.CheckTrue(subsetInterface.IsInterface, nameof(subsetInterface));

            return LoadSubsetAsync(subsetInterface);
        }

        public void Save(object newSubset)
        {
            // Configuration Generator allows descendant types so subsets affected are of most specific type 
            Type subsetInterface = _subsetTypeManager.GetImplementedInterface(newSubset.GetType());

            // Storage is resolved before any event is raised, so a factory returning null aborts
            // the save with a ContractViolationException before listeners are told anything.
            ISubsetStorage subsetStorage = GetSubsetStorage(subsetInterface);

            // Listeners hear of the change before the write. The updated event comes only after
            // both the write and the log entry, so if either of them throws, no updated event is
            // raised.
            _subsetStatusUpdater.RaiseSubsetUpdatingEvent(newSubset);

            subsetStorage.Save(newSubset);

            LogSubsetChanged(subsetInterface, newSubset);

            SubsetUpdated(subsetInterface);
        }

        /// <summary>
        /// The save runs on the caller's thread and an already completed task is returned, so a
        /// failure throws here instead of faulting the task.
        /// </summary>
        public Task SaveAsync(object newSubset)
        {
            Save(newSubset);
            return Task.FromResult(0);
        }

        private ISubsetStorage GetSubsetStorage(Type subsetInterface)
        {
            return Guard.GetNotNull(_subsetStorageFactory.CreateSubsetStorage(subsetInterface),
                () => new ContractViolationException("_subsetStorageFactory.CreateSubsetStorage() did not return a valid instance."));
        }

        private object LoadSubset(Type subsetInterface)
        {
            return _subsetLoader.LoadSubset(subsetInterface);
        }

        private Task<object> LoadSubsetAsync(Type subsetInterface)
        {
            return Task.FromResult(LoadSubset(subsetInterface));
        }

        private void SubsetUpdated(Type subsetInterface)
        {
            // The predicate handed to the raiser is true only for the exact interface that was
            // saved.
            _subsetStatusUpdater.RaiseSubsetUpdatedEvent(subsetType => subsetType == subsetInterface);
        }

        private void LogSubsetChanged(Type subsetInterfaceType, object subset)
        {
            _logger.Write(GetSubsetChangedLogEventSeverity(subsetInterfaceType),  ConstructSubsetChangedLogMessage(subset));
        }

        private EventSeverity GetSubsetChangedLogEventSeverity(Type subsetInterfaceType)
        {
            return _loggingExclusions.Contains(subsetInterfaceType) ? EventSeverity.Verbose : EventSeverity.Information;
        }

        private string ConstructSubsetChangedLogMessage(object subset)
        {
            // The header names the concrete runtime type, not the interface, followed by a new
            // line, the encoded XML and another new line.
            return "[" + subset.GetType().FullName + "] Subset changed: " + Environment.NewLine + Encode(subset) + Environment.NewLine;
        }

        private string Encode(object subset)
        {
            // The codec is picked by the concrete type, so types that carry sensitive information
            // get the provider's other codec before their content reaches the log.
            return _loggingCodecProvider.GetCodec(subset.GetType())
                .Encode(_serializerProvider.SerializeSubsetFormatted(subset));
        }
    }
}
