/*
 * A property attribute that gives a display name; it defaults to an empty string and can be
 * changed after construction.
 */
using System;

namespace Enterprise.Configuration
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyUserFriendlyNameAttribute : Attribute
    {
        public PropertyUserFriendlyNameAttribute(string userFriendlyName = "")
        {
            UserFriendlyName = userFriendlyName;
        }

        public string UserFriendlyName { get; set; }
    }
}
