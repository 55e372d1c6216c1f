/*
 * An attribute for a class or interface, which may be applied more than once. Each use pairs an
 * inherited property's name with the display name to use for it. The parameterless constructor
 * leaves both values null.
 */
using System;

namespace Enterprise.Configuration
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class OverrideInheritedPropertyUserFriendlyNameAttribute : Attribute
    {
        public OverrideInheritedPropertyUserFriendlyNameAttribute()
        {
            PropertyName = null!;
            FriendlyName = null!;
        }

        public OverrideInheritedPropertyUserFriendlyNameAttribute(string propertyName, string friendlyName)
        {
            PropertyName = propertyName;
            FriendlyName = friendlyName;
        }

        public string PropertyName { get; }

        public string FriendlyName { get; }
    }
}
