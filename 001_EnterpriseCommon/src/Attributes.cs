using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Marks a method whose return value is never null. Marker only: no aspect weaving runs in
    /// this build.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class MethodReturnIsNotNullAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a method whose body states its contract. Marker only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class MethodBodyContractAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a member that logs its exceptions and does not let them out. Marker only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class EnterpriseExceptionSafeAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a type or member that logs its calls itself, so automatic logging leaves it out.
    /// Marker only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class ExplicitlyLoggedAttribute : Attribute
    {
    }
}
