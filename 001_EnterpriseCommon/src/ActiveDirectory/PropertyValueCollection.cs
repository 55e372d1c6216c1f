/*
 * AdPropertyValue wraps one raw attribute value and converts it on demand to string, GUID, SID,
 * bytes, int or long. PropertyValueCollection adapts a System.DirectoryServices multi-valued
 * attribute: it wraps each raw value on read and hands RawValue back on write. A null raw value is
 * allowed: string reads give empty text and byte reads an empty array, while GUID, SID and numeric
 * reads throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Text;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class AdPropertyValue
    {
        public AdPropertyValue(object value)
        {
            RawValue = value;
        }

        public string GetString()
        {
            if (RawValue == null)
            {
                return string.Empty;
            }

            // Strings pass through unchanged. Any other non-null value must be a byte array, which
            // is decoded as UTF-8; anything else makes the cast throw.
            return RawValue as string ?? Encoding.UTF8.GetString((byte[])RawValue);
        }

        public Guid GetGuid()
        {
            CheckValueNotNull();

            // A string value is parsed as GUID text. Otherwise the value must be a byte array of
            // 16 bytes for the Guid constructor.
            if (RawValue is string)
            {
                return new Guid(GetString());
            }

            return new Guid(GetBytes());
        }

        public System.Security.Principal.SecurityIdentifier GetSecurityIdentifier()
        {
            CheckValueNotNull();
            // The SID is read from the byte array starting at offset 0.
            return new System.Security.Principal.SecurityIdentifier(GetBytes(), 0);
        }

        /// <summary>
        /// Null becomes an empty array; a value that is not a byte array makes the cast throw.
        /// </summary>
        public byte[] GetBytes() => (byte[])RawValue ?? new byte[0];

        public int GetInteger()
        {
            CheckValueNotNull();

            var bytes = RawValue as byte[];

            if (bytes == null)
            {
                // This is strict unboxing, so the value must be a boxed int. A boxed long or
                // string throws here, although GetLong would accept it.
                return (int)RawValue;
            }

            // In an unchecked context the long is truncated to int. For example, an 8-byte value
            // above int range loses its high bits.
            return (int)ConvertBytesToLong(bytes);
        }

        public long GetLong()
        {
            CheckValueNotNull();

            var bytes = RawValue as byte[];

            if (bytes == null)
            {
                // Convert.ToInt64 accepts any convertible value, such as int, long or a numeric
                // string.
                return Convert.ToInt64(RawValue);
            }

            return ConvertBytesToLong(bytes);
        }

        /// <summary>
        /// Null logs as an empty string. Other values use their own ToString, so a byte array shows
        /// as its type name.
        /// </summary>
        public string GetLoggingString() => ((RawValue) ?? string.Empty).ToString();

        /// <summary>
        /// Internal, so only this assembly unwraps the raw value, as the collection's setters do.
        /// </summary>
        internal object RawValue { get; }

        private void CheckValueNotNull()
        {
            Guard.CheckNotNull(RawValue, () => new InvalidOperationException("Unexpected null value."));
        }

        private static long ConvertBytesToLong(byte[] bytes)
        {
            // Bytes are read in host byte order through BitConverter. Zero bytes give 0, four
            // bytes a signed int and eight bytes a long; for example, {1,0,0,0} gives 1 on a
            // little-endian host. Any other length throws.
            switch (bytes.Length)
            {
                case 0:
                    return 0;
                case 4:
                    return BitConverter.ToInt32(bytes, 0);
                case 8:
                    return BitConverter.ToInt64(bytes, 0);
                default:
                    throw new InvalidOperationException($"Unexpected length of bytes array: {bytes.Length}.");
            }
        }
    }

    /// <summary>
    /// Некоторый атрибут объекта Active Directory. Свойство может содержать множество значений (например, записи в адресной книге пользователя).
    /// </summary>
    public sealed class PropertyValueCollection : IPropertyValueCollection
    {
        public PropertyValueCollection(System.DirectoryServices.PropertyValueCollection propertyValueCollection)
        {
            _propertyValueCollection = propertyValueCollection;
        }

        public int Count => _propertyValueCollection.Count;

        /// <summary>
        /// Значение первого значения коллекции свойств
        /// </summary>
        public AdPropertyValue Value
        {
            // Returns the first value, or a wrapper around null when the attribute is empty, so
            // this getter never returns null itself.
            get { return new AdPropertyValue(_propertyValueCollection.Count > 0 ? _propertyValueCollection[0] : null); }
            // Writes the unwrapped raw value through the underlying collection's Value setter.
            set { _propertyValueCollection.Value = value.RawValue; }
        }

        /// <summary>
        /// Lazy projection: each enumeration wraps the current underlying values anew.
        /// </summary>
        public IEnumerable<AdPropertyValue> Values => _propertyValueCollection.Cast<object>().Select(item => new AdPropertyValue(item));

        public void RemoveAt(int index) => _propertyValueCollection.RemoveAt(index);

        public void Add(AdPropertyValue value) => _propertyValueCollection.Add(value.RawValue);

        public AdPropertyValue Get(int index)
        {
            return new AdPropertyValue(_propertyValueCollection[index]);
        }

        public void Set(int index, AdPropertyValue value)
        {
            _propertyValueCollection[index] = value.RawValue;
        }

        private readonly System.DirectoryServices.PropertyValueCollection _propertyValueCollection;
    }
}
