// Stand-in for PostSharp.Patterns.Model (PostSharp Patterns library, not served here): the class
// attributes the code puts on its model types. Markers only; no aspect weaving runs in this build.
using System;

namespace PostSharp.Patterns.Model
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class RichTypeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class CopyConstructibleAttribute : Attribute
    {
    }
}
