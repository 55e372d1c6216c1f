/*
 * Class-level marker attribute that carries a free-text Reason string.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Enterprise.Common
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NullIsOkForMembersAttribute : Attribute
    {
        public string Reason { get; set; }
    }
}
