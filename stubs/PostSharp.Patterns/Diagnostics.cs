// Stand-in for PostSharp.Patterns.Diagnostics (PostSharp Patterns library, not served here): the
// Log attribute. Marker only; no aspect weaving runs in this build.
using System;

namespace PostSharp.Patterns.Diagnostics
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LogAttribute : Attribute
    {
        public bool AttributeExclude { get; set; }
    }
}
