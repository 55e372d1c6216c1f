namespace Enterprise.Configuration
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    using Common;
    using Common.Helpers;
    using DefaultValues;

    /// <summary>
    /// Attribute creates a default value for a property annotated with that attribute.
    /// Default value can be any value converted from string to the property type by type convertor
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DefaultPropertyValueAttribute : Attribute, IDefaultValueProvider
    {
        /// <summary>
        /// Creates a default value for a property annotated with that attribute.
        /// </summary>
        /// <param name="values">property values specified as a strings</param>
        public DefaultPropertyValueAttribute(params object[] values)
        {
            Values = values;
        }

        /// <summary>
        /// Default values
        /// </summary>
        public object[] Values { get; set; }

        /// <summary>
        /// Creates default value
        /// </summary>
        /// <param name="targetType">target type</param>
        /// <returns>default value compatible to target type</returns>
        public object GetValue(Type targetType)
        {
            // A generic collection target yields an array of converted items; any other target
            // needs exactly one value.
            var isEnumerable = false;
            var elementType = targetType;

            if (Values == null || Values.Length == 0)
            {
                throw new InvalidOperationException("Default value not specified.");
            }

            if (ReflectionHelper.IsGenericCollection(targetType))
            {
                elementType = ReflectionHelper.GetCollectionItemType(targetType);
                isEnumerable = true;
            }

            // Only the first value decides the source type. When it differs from the element type,
            // every value is cast to string, so mixed or non-string values fail there.
            var sourceType = Values.First().GetType();

            // Values already of the element type are returned as they are, with no conversion.
            var items = (elementType == sourceType)
                   ? Values
                   : Values.Select(value => GetTypeConverter(elementType, sourceType).ConvertFromInvariantString((string)value)).ToArray();

            if (!isEnumerable && items.Length != 1)
            {
                throw new InvalidOperationException("Can't return multiple element for not-enumerable type.");
            }

            // For a collection target an object array is returned, not an instance of the
            // collection type itself.
            return isEnumerable ? (object)items : items.First();
        }

        /// <summary>
        /// Returns type convertor 
        /// </summary>
        /// <param name="targetType">target type</param>
        /// <param name="sourceType">source type</param>
        /// <returns>type convertor</returns>
        private static TypeConverter GetTypeConverter(Type targetType, Type sourceType)
        {
            var typeConverter = TypeDescriptor.GetConverter(targetType);
            // Checked before conversion so that an unsupported type gives a clear message instead
            // of a converter failure.
            if (!typeConverter.CanConvertFrom(sourceType))
            {
                throw new InvalidOperationException("Can't convert from " + sourceType);
            }

            return typeConverter;
        }
    }
}
