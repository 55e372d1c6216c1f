/*
 * Combines several storage factories and delegates each request to the first one that reports it
 * can handle the settings type.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Linq;

    public sealed class FirstHandlingAggregatingHandlerSubsetStorageFactory : ISubsetStorageFactory, ISubsetTypeUnawareStorageFactory
    {
        private readonly ISubsetStorageFactory[] _aggregatingSubsetStorageFactories;

        public FirstHandlingAggregatingHandlerSubsetStorageFactory(params ISubsetStorageFactory[] aggregatingSubsetStorageFactories)
        {
            _aggregatingSubsetStorageFactories = aggregatingSubsetStorageFactories;
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // Array order decides precedence: a later factory is consulted only when every earlier
            // one declines.
            foreach (var subsetStorageFactory in _aggregatingSubsetStorageFactories)
            {
                if (subsetStorageFactory.CanHandleSubsetType(settingsType))
                {
                    return subsetStorageFactory.CreateSubsetStorage(settingsType);
                }
            }

            // Reached when no factory accepts the type, including when the array is empty.
            throw new ArgumentException("Aggregated subset storage factory cannot create storage for type " + settingsType.Name);
        }

        public bool CanHandleSubsetType(Type settingsType)
        {
            // True when any factory accepts, matching the loop above.
            return _aggregatingSubsetStorageFactories.Any(item => item.CanHandleSubsetType(settingsType));
        }
    }
}
