using System;

namespace Enterprise.Common.Lifecycle
{
    /// <summary>
    /// Marks members whose calls are logged; AttributeExclude leaves a member out. Marker only: no
    /// aspect weaving runs in this build.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LogAttribute : Attribute
    {
        public bool AttributeExclude { get; set; }
    }
}
