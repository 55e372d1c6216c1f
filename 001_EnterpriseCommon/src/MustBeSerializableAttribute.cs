using System;

namespace Enterprise
{
    /// <summary>
    /// Marks a generic parameter whose type arguments must be serializable. Marker only.
    /// </summary>
    [AttributeUsage(AttributeTargets.GenericParameter)]
    public sealed class MustBeSerializableAttribute : Attribute
    {
    }
}
