using System;

namespace Enterprise.Common.Patterns
{
    /// <summary>
    /// A counted reference to a shared object; disposing it releases the reference.
    /// </summary>
    public interface IDisposableReference<out T> : IDisposable
    {
        T Reference { get; }
    }
}
