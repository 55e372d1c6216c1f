/*
 * Marker attribute with no members, usable on methods, constructors, return values and parameters.
 */
using System;

namespace Enterprise.Common
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
    public sealed class NullIsOkAttribute : Attribute
    {
    }
}
