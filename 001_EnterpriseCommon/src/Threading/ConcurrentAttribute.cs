/*
 * Attribute for classes and interfaces that carries an optional free-text Justification.
 */
using System;

namespace Enterprise.Common.Threading
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class ConcurrentAttribute : Attribute
    {
        public string Justification { get; set; }
    }
}
