/*
 * Holds a TimeZoneInfo as its serialized string so the type can be marked Serializable, and
 * converts back to TimeZoneInfo implicitly.
 */
using System;

namespace Enterprise.Common
{
    [Serializable]
    public sealed class SerializableTimeZoneInfo
    {
        private readonly string _serializedTimeZoneInfo;

        public SerializableTimeZoneInfo(TimeZoneInfo timeZoneInfo)
        {
            _serializedTimeZoneInfo = timeZoneInfo.ToSerializedString();
        }

        public static implicit operator TimeZoneInfo(SerializableTimeZoneInfo serializableTimeZoneInfo)
        {
            // Each conversion parses the stored string again.
            var timeZoneInfo = TimeZoneInfo.FromSerializedString(serializableTimeZoneInfo._serializedTimeZoneInfo);

            return timeZoneInfo;
        }
    }
}
