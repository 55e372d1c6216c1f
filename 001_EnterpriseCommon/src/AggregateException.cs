using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
    /// <summary>
    /// Carries several exceptions raised by one operation.
    /// </summary>
    [Serializable]
    public class AggregateException : Exception
    {
        public AggregateException(string message, Exception[] innerExceptions)
            : base(message, innerExceptions.FirstOrDefault())
        {
            InnerExceptions = innerExceptions;
        }

        protected AggregateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public IList<Exception> InnerExceptions { get; }

        public override string ToString()
        {
            return base.ToString() + string.Concat(InnerExceptions?.Select(exception => Environment.NewLine + "---> " + exception) ?? new string[0]);
        }
    }
}
