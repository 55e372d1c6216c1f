/*
 * Binds interface-typed properties of one client object to subsets held in an
 * IConfigurationManager, then loads, validates and saves them. Each property becomes a SubsetInfo,
 * named at construction or added through AddPersistedProperty after Initialize. Load and Build
 * first fetch and stage every subset, then write them all into the client; a modify hook on each
 * loaded value marks its SubsetInfo modified and raises Modified. Save validates all loaded
 * subsets before writing any modified one. An update notification for a subset type reloads just
 * that property and raises PropertyWasReset, until Dispose ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Enterprise.Common;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Configuration.Validation;

using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Enterprise.Configuration
{
    public class PersistenceManager : IBuildingPersistenceManager, IPersistenceManagerConfigurator, IInitializedPersistenceManagerConfigurator
    {
        /// <summary>
        /// Target object whose properties receive the loaded subsets; it comes from a constructor
        /// or from Initialize and must be set before Load or Build, because SetSubset writes into
        /// it.
        /// </summary>
        private object _persistedClient;
        private readonly List<SubsetInfo> _subsets = new List<SubsetInfo>();
        private readonly IConfigurationManager _storage;
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly ISubsetValidator _validator;
        private readonly IAfterSubsetUpdatedEventSource _subsetUpdatedEventSource;

        /// <summary>
        /// Decides in NeedToLoadNewSubsetValue whether a freshly loaded value replaces the current
        /// one; only the protected constructor replaces this default.
        /// </summary>
        private readonly ISubsetsComparer _comparerToUseForPersistedPropertiesReloading =
           new AlwaysDifferentSubsetsComparer();
        private readonly List<ISubsetUpdatingSubscription> _subsetUpdatingSubscriptions;

        public PersistenceManager(
            ISubsetTypeManager subsetTypeManager,
            ISubsetValidator validator,
            IConfigurationManager storage,
            IAfterSubsetUpdatedEventSource subsetUpdatedEventSource)
        {
            _subsetTypeManager = subsetTypeManager;
            _validator = validator;
            _storage = storage;
            _subsetUpdatedEventSource = subsetUpdatedEventSource;
            _subsetUpdatingSubscriptions = new List<ISubsetUpdatingSubscription>();
        }

        public PersistenceManager(
            ISubsetTypeManager subsetTypeManager,
            ISubsetValidator validator,
            IConfigurationManager storage,
            IAfterSubsetUpdatedEventSource subsetUpdatedEventSource,
            object instance,
            string[] persistedProperties)
            : this(subsetTypeManager, validator, storage, subsetUpdatedEventSource, instance, persistedProperties, new AlwaysDifferentSubsetsComparer())
        {
        }

        /// <summary>
        /// Resolves every named property here, so a missing, non-interface or setter-less property
        /// throws during construction, and each one is subscribed to update notifications at once.
        /// </summary>
        protected PersistenceManager(
            ISubsetTypeManager subsetTypeManager,
            ISubsetValidator validator,
            IConfigurationManager storage,
            IAfterSubsetUpdatedEventSource subsetUpdatedEventSource,
            object instance,
            string[] persistedProperties,
            ISubsetsComparer comparerToUseForPersistedPropertiesReloading)
            : this(subsetTypeManager, validator, storage, subsetUpdatedEventSource)
        {
            _persistedClient = instance;
            _comparerToUseForPersistedPropertiesReloading = comparerToUseForPersistedPropertiesReloading;
            // Replaces the empty list from the field initializer, keeping the order of
            // persistedProperties.
            _subsets = persistedProperties
                .Select(propertyName => ParseProperty(instance, propertyName))
                .ToList();

            foreach (var subsetInfo in _subsets)
            {
                SubscribeProperty(subsetInfo);
            }
        }

        /// <summary>
        /// Both events start with a no-op handler, so they can be invoked without a null check.
        /// </summary>
        public event Action Modified = Actions.DoNothing;

        public event Action<SubsetInfo> PropertyWasReset = Actions.DoNothing;

        public bool IsModified
        {
            get
            {
                // A subset that has never been loaded has a null SubsetInstance and is not
                // counted, whatever its flag says.
                return _subsets.Any(subsetInfo => subsetInfo.SubsetInstance != null && subsetInfo.IsModified);
            }
        }

        public IEnumerable<SubsetDuplicateValidationDataWrapper> SubsetsDataForDuplicateValidation
        {
            get
            {
                return _subsets.Select(subset => new SubsetDuplicateValidationDataWrapper(subset));
            }
        }


        /// <summary>
        /// Reloads from storage; unlike Build it discards the returned client.
        /// </summary>
        public void Load()
        {
            InternalLoad();
        }

        public bool Validate()
        {
            return ValidateSubsets().IsValid;
        }

        public void Save()
        {
            var validationResult = ValidateSubsets();
            if (!validationResult.IsValid)
            {
                // Joins every message with a trailing newline, e.g. messages "A" and "B" become
                // "A", newline, "B", newline.
                var errorsDetails =
                    validationResult.ValidationResults.Aggregate(
                        string.Empty,
                        (result, next) => result + next.Message + Environment.NewLine);
                // InvalidSubsetInfo always holds a loaded subset here, since ValidateSubsets only
                // checks subsets with an instance.
                var subsetType = validationResult.InvalidSubsetInfo.SubsetInstance.GetType();
                throw new Validation.ValidationException($"Subset {subsetType} is not valid.{Environment.NewLine}{errorsDetails}");
            }

            // Nothing is written unless every loaded subset passed validation; then only loaded
            // subsets flagged modified are saved, in list order.
            foreach (var subsetInfo in _subsets.Where(subsetInfo => subsetInfo.SubsetInstance != null && subsetInfo.IsModified))
            {
                _storage.Save(subsetInfo.SubsetInstance);
                // The flag is cleared per subset right after its own save, so if a later save
                // throws, the earlier ones stay saved and unflagged.
                subsetInfo.IsModified = false;
            }
        }

        public object Build()
        {
            return InternalLoad();
        }

        public void Dispose()
        {
            // Ending the subscriptions stops the reload-on-update callbacks; clearing the list
            // keeps a second Dispose from disposing them again.
            foreach (var subscription in _subsetUpdatingSubscriptions)
            {
                subscription.Dispose();
            }
            _subsetUpdatingSubscriptions.Clear();
        }

        /// <summary>
        /// Creates new property and inits it with values from property.
        /// </summary>
        /// <param name="propertyInfo">info about property which should be added</param>
        /// <param name="onNewValueLoaded">action to do after property's reloading</param>
        /// <param name="isReadOnly">specifies if property can be changed through property persistence manager.</param>
        /// <returns>this</returns>
        public IInitializedPersistenceManagerConfigurator AddPersistedProperty(PropertyInfo propertyInfo,
            Action onNewValueLoaded, bool isReadOnly)
        {
            // The same checks as the constructor apply: the property type must be an interface
            // with a setter; isReadOnly makes any later change to the loaded subset fail in its
            // modify hook.
            var subsetInfo = ParseProperty(propertyInfo, isReadOnly);
            subsetInfo.OnNewValueLoadedAction = onNewValueLoaded;
            _subsets.Add(subsetInfo);
            // The new property takes part in the next Load and is reloaded on its own update
            // notification from now on.
            SubscribeProperty(subsetInfo);
            return this;
        }

        /// <summary>
        /// Specifies instance of aggregate for which manager is created.
        ///  When building real manager the instance is taken from existing
        ///  instance of runtime type during conversion
        /// of aggregate's type into manager's type.
        ///  During unit testing instance must be specified manually.
        /// </summary>
        /// <param name="instance">aggregate instance</param>
        /// <returns>this</returns>
        public IInitializedPersistenceManagerConfigurator Initialize(object instance)
        {
            // Only stores the instance; properties are read or written in it later, by Load, Build
            // or an update notification.
            _persistedClient = instance;
            return this;
        }

        protected virtual void SetSubset(SubsetInfo subsetInfo)
        {
            // Virtual so a derived manager can change how a staged subset value reaches the
            // client.
            subsetInfo.UpdatePersistedPropertyValue(_persistedClient);
        }

        protected virtual SubsetValidationResults ValidateSubsets()
        {
            // Subsets not yet loaded are skipped; validation stops at the first invalid subset and
            // reports only that one.
            var loadedSubsets = _subsets.Where(info => info.SubsetInstance != null);
            foreach (var subsetInfo in loadedSubsets)
            {
                var validationResult = _validator.Validate(subsetInfo.SubsetInstance);
                if (!validationResult.IsValid)
                {
                    return new SubsetValidationResults
                    {
                        InvalidSubsetInfo = subsetInfo,
                        ValidationResults = validationResult
                    };
                }
            }

            // An empty result carries a fresh ValidationResults with no entries, which reads as
            // valid.
            return new SubsetValidationResults();
        }

        private void RaiseModified()
        {
            Modified();
        }

        private object InternalLoad()
        {
            // All subsets are fetched and staged before any is written into the client, so a
            // failing storage load leaves the client's properties untouched.
            foreach (var subsetInfo in _subsets)
            {
                LoadSubset(subsetInfo);
            }
            SetSubsets();
            return _persistedClient;
        }

        private void SetSubsets()
        {
            foreach (var subsetInfo in _subsets)
            {
                SetSubset(subsetInfo);
            }
        }

        private static SubsetInfo ParseProperty(object instance, string propertyName, bool isReadonly = false)
        {
            // Only public instance properties are found; a non-public one is reported as missing.
            var propertyInfo = instance.GetType().GetProperty(propertyName,
                BindingFlags.Instance | BindingFlags.Public);

            Guard.CheckNotNull<PropertyInfo, PersistenceUsageException>(
                propertyInfo,
                () => new PersistenceUsageException(
                    $"Public instance property with name {propertyName} is not found in object '{instance}'."));

            return ParseProperty(propertyInfo, isReadonly);
        }

        private static SubsetInfo ParseProperty(PropertyInfo propertyInfo, bool isReadonly)
        {
            CheckConstraints(propertyInfo);
            return new SubsetInfo(propertyInfo, isReadonly);
        }

        private static void CheckConstraints(PropertyInfo propertyInfo)
        {
            // Persisted properties must be interface-typed; a class or struct type throws
            // PersistenceUsageException.
            if (!propertyInfo.PropertyType.IsInterface)
            {
                throw CreatePersistentAttributeUsageException("Property type is not an interface.", propertyInfo);
            }

            // GetSetMethod(true) also accepts a non-public setter, so a private set is enough.
            Guard.CheckNotNull<MethodInfo, PersistenceUsageException>(
                propertyInfo.GetSetMethod(true),
                () => CreatePersistentAttributeUsageException("Setter for property is not found.", propertyInfo));
        }

        private static PersistenceUsageException CreatePersistentAttributeUsageException(string message, PropertyInfo info)
        {
            return new PersistenceUsageException(
                $"Invalid PersistentAttribute usage - {message}. PropertyName={info.Name}, PropertyType={info.PropertyType}, " +
                $"DeclaringType={info.DeclaringType}.");
        }

        private void SubscribeProperty(SubsetInfo property)
        {
            // On each update of the holding type, the property is reloaded, written into the
            // client, then PropertyWasReset is raised with its SubsetInfo.
            var subscription = _subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(
                        property.SubsetHoldingPropertyType,
                        () =>
                        {
                            LoadSubset(property);
                            SetSubset(property);

                            PropertyWasReset(property);
                        });

            // Kept so Dispose can end every subscription, including those added through
            // AddPersistedProperty.
            _subsetUpdatingSubscriptions.Add(subscription);
        }

        private void LoadSubset(SubsetInfo subsetInfo)
        {
            var oldValue = subsetInfo.SubsetInstance;
            // The value is always fetched; whether it replaces the current one is decided
            // afterwards.
            var newValue = _storage.Load(subsetInfo.SubsetHoldingPropertyType);

            // When the current value is kept, only the modified flag is reset; the staged value
            // and its modify hook stay as they were.
            if (!NeedToLoadNewSubsetValue(oldValue, newValue))
            {
                subsetInfo.IsModified = false;
                return;
            }

            // Runs when the loaded subset is changed: it checks through Guard.CheckFalse that the
            // subset is not readonly, then flags it modified and raises Modified.
            Action changeSubsetAction =
                () =>
                {
                    Guard.CheckFalse(
                        subsetInfo.IsReadonly,
                        $"Attempt to modify readonly subset property {subsetInfo.SubsetHoldingPropertyType}");

                    subsetInfo.IsModified = true;
                    RaiseModified();
                };

            // The hook is attached to the new value before it is staged, so changes made through
            // the client's property reach the flag.
            _subsetTypeManager.AddActionOnModify(newValue, changeSubsetAction);
            // Only stages the value; the client receives it later in SetSubset.
            subsetInfo.PreparePropertyForUpdate(newValue);
        }

        private bool NeedToLoadNewSubsetValue(object oldValue, object newValue)
        {
            // Storage must return a value; a null newValue fails this check before any comparison.
            AdvancedGuard.CheckValuesNotNull(new { newValue });

            // On first load the old value is null, so the new one is always taken; afterwards the
            // comparer decides, e.g. if it reports the subsets as equal, the old instance is kept.
            return oldValue == null || !_comparerToUseForPersistedPropertiesReloading.AreSubsetsEqual(oldValue, newValue);
        }

        /// <summary>
        /// Pairs the first failing subset with its validation results; IsValid reflects only those
        /// results.
        /// </summary>
        protected sealed class SubsetValidationResults
        {
            public bool IsValid
            {
                get
                {
                    return ValidationResults.IsValid;
                }
            }

            public SubsetInfo InvalidSubsetInfo { get; set; }

            /// <summary>
            /// Defaults to an empty results object so an all-valid outcome needs no extra setup.
            /// </summary>
            public ValidationResults ValidationResults { get; set; } = new ValidationResults();
        }
    }
}
