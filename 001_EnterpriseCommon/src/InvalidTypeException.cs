/*
 * Sealed exception with the standard constructor set, so it can be thrown with a message, wrap an
 * inner exception and be rebuilt by serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
    [Serializable]
    public sealed class InvalidTypeException: Exception
    {
        public InvalidTypeException()
        {
        }

        public InvalidTypeException(string message)
            : base(message)
        {
        }

        public InvalidTypeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Called by the serialization runtime when it rebuilds the exception.
        /// </summary>
        public InvalidTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
