using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Data marked with this attribute will be returned default value if PermissionException occured on read it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute : Attribute
    {
    }
}
