using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    ///     Skeleton for creating <see cref="ISubsetStorage" /> implementations.
    /// </summary>
    /// <example>
    ///     <para>
    ///         If one wants to create a storage which holds a particular settings type in memory, meeting the requirements
    ///         for the Load operation to return a copy of the settings and not a reference to the original object, it can be
    ///         done in the following way:
    ///     </para>
    ///     <code>
    /// void InitializeStorage()
    /// {
    ///   // some object storing settings in memory
    ///   MementoStorage&lt;HostSettings&gt; storage = ...;
    ///   
    ///   // creating a storage
    ///   ISubsetStorage settingsStorage = new SubsetStorageSkeleton(typeof(HostSettings),
    ///       () => storage.Load(), s => storage.Save((HostSettings)s));
    /// }    
    /// </code>
    /// </example>
    public sealed class SubsetStorageSkeleton : ISubsetStorage
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SubsetStorageSkeleton" /> class. See <see cref="SubsetStorageSkeleton" />
        ///     for usage example.
        /// </summary>
        /// <param name="settingsType">Stored type</param>
        /// <param name="loadInstance">
        ///     Function which loads an instance of the configuration. It must not return null.
        /// </param>
        /// <param name="saveInstance">Saves an instances of the configuration.</param>
        public SubsetStorageSkeleton(Type settingsType, Func<SubsetLoadingResult> loadInstance, Action<object> saveInstance)
        {
            _settingsType = settingsType;
            _loadInstance = loadInstance.ToNotNullResultGuarded();
            _saveInstance = saveInstance;
        }

        /// <summary>
        ///     Gets the stored subset type.
        /// </summary>
        public Type SettingsType
        {
            get { return _settingsType; }
        }

        /// <summary>
        ///     Loads an instance of <see cref="SubsetLoadingResult.Subset" /> using the load function given to the constructor.
        /// </summary>
        /// <returns>Loaded <see cref="SubsetLoadingResult" />.</returns>
        public SubsetLoadingResult Load()
        {
            return _loadInstance();
        }

        /// <summary>
        ///     Saves instance of the subset. It is the memento pattern
        ///     (see: http://en.wikipedia.org/wiki/Memento_pattern)
        /// </summary>
        /// <param name="settings">Instance of the configuration to be saved.</param>
        public void Save(object settings)
        {
            _saveInstance(settings);
        }

        /// <summary>
        ///     Not supported: the skeleton is given no delete function.
        /// </summary>
        public void Delete()
        {
            throw new NotSupportedException(GetType() + " doesn't support settings deleting.");
        }

        private readonly Type _settingsType;
        private readonly Func<SubsetLoadingResult> _loadInstance;
        private readonly Action<object> _saveInstance;
    }
}
