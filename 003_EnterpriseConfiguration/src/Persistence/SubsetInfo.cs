using System;
using System.Reflection;
using Enterprise.Common;


namespace Enterprise.Configuration.Persistence
{
    /// <summary>
    ///     This data class is used for some uninnocent tricks for the in-memory persistence
    /// </summary>
    public sealed class SubsetInfo
    {
        private readonly PropertyInfo _subsetProperty;
        private Action<object> _updatePropertyValue;

        ///  <param name="subsetProperty">Subset property property info.</param>
        public SubsetInfo(PropertyInfo subsetProperty, bool isReadonly)
        {
            // The property type is read at construction, so a null property throws here.
            _subsetProperty = subsetProperty;
            OnNewValueLoadedAction = Actions.DoNothing;
            SubsetHoldingPropertyType = _subsetProperty.PropertyType;
            // Starts as a no-op, so UpdatePersistedPropertyValue does nothing until
            // PreparePropertyForUpdate has been called.
            _updatePropertyValue = Actions.DoNothing<object>;
            IsReadonly = isReadonly;
        }

        ///<summary>
        /// Gets or sets subset property type.
        ///</summary>
        public Type SubsetHoldingPropertyType { get; private set; }


        ///<summary>
        /// Gets or sets subset data.
        ///</summary>
        public object SubsetInstance { get; private set; }

        ///<summary>
        /// Gets or sets modification flag. If true, subset was (most likely) modified.
        ///</summary>
        public bool IsModified { get; set; }

        public bool IsReadonly { get; private set; }

        public Action OnNewValueLoadedAction { private get; set; }

        ///<summary>
        /// Gets subset property name.
        ///</summary>
        public string SubsetPropertyName
        {
            get { return _subsetProperty.Name; }
        }

        /// <summary>
        /// Prepares a one-shot update. Nothing is written until UpdatePersistedPropertyValue is
        /// called with the object that holds the property.
        /// </summary>
        public void PreparePropertyForUpdate(object newPropertyValue)
        {
            _updatePropertyValue = propertyHolder =>
                {
                    // Each loaded value starts unmodified.
                    IsModified = false;
                    SubsetInstance = newPropertyValue;
                    // GetSetMethod(true) also finds a private setter. A property with no setter at
                    // all gives null here and throws.
                    _subsetProperty.GetSetMethod(true).Invoke(propertyHolder, new[] { newPropertyValue });
                    OnNewValueLoadedAction();
                    // Resets itself to a no-op after running, so a second call does nothing until
                    // a new value is prepared.
                    _updatePropertyValue = Actions.DoNothing<object>;
                };
        }

        /// <summary>
        ///     This method should be used to update the property.
        /// </summary>
        public void UpdatePersistedPropertyValue(object propertyHolder)
        {
            _updatePropertyValue(propertyHolder);
        }
    }
}
