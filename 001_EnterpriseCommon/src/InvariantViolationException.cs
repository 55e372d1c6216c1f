/*
 * Serializable exception carrying a message; the class is unsealed, so its serialization
 * constructor is protected for derived types to chain to.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
    [Serializable]
    public class InvariantViolationException: Exception
    {
        public InvariantViolationException()
        {
        }

        public InvariantViolationException(string message)
            : base(message)
        {
        }

        protected InvariantViolationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
