/*
 * A property attribute, which may be applied more than once, that maps one specific value to
 * display text. TryGetUserFriendlyValue matches with Value.Equals, so the boxed types must agree.
 * For example, an attribute built with the integer 1 won't match an enum member whose value is 1.
 */
using System;

namespace Enterprise.Configuration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class PropertyUserFriendlyValueAttribute : Attribute
    {
        public PropertyUserFriendlyValueAttribute()
        {
            Value = null!;
            UserFriendlyValue = null!;
        }

        public PropertyUserFriendlyValueAttribute(object value, string userFriendlyValue)
        {
            Value = value;
            UserFriendlyValue = userFriendlyValue;
        }

        public object Value { get; }

        public string UserFriendlyValue { get; }

        public bool TryGetUserFriendlyValue(object value, out string userFriendlyValue)
        {
            if (!Equals(Value, value))
            {
                userFriendlyValue = null!;
                return false;
            }

            userFriendlyValue = UserFriendlyValue;
            return true;
        }
    }
}
