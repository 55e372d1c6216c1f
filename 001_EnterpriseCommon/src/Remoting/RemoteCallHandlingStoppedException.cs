/*
 * Thrown by RemoteCallsManager when a call is registered after shutdown has begun; the protected
 * constructor lets the exception be deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Remoting
{
    [Serializable]
    public class RemoteCallHandlingStoppedException : Exception
    {
        public RemoteCallHandlingStoppedException()
        {
        }

        protected RemoteCallHandlingStoppedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
