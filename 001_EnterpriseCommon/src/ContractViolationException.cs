using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
    /// <summary>
    /// Thrown when a method or an implementation breaks its contract (e.g. returns null).
    /// </summary>
    [Serializable]
    public class ContractViolationException : Exception
    {
        public ContractViolationException()
        {
        }

        public ContractViolationException(string message)
            : base(message)
        {
        }

        protected ContractViolationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
