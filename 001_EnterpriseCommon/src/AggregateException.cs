/*
 * Carries several inner exceptions and also passes the first one to the base class as its
 * InnerException. Flatten recursively expands nested aggregates of this type and of
 * System.AggregateException. ToString appends each inner exception after a "---> " marker.
 */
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
        /// <summary>
        /// An empty array leaves the base InnerException null.
        /// </summary>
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

        /// <summary>
        /// The same exceptions with nested aggregates replaced by their inner exceptions.
        /// </summary>
        public AggregateException Flatten()
        {
            return new AggregateException(Message, InnerExceptions.SelectMany(FlattenOne).ToArray());
        }

        private static IEnumerable<Exception> FlattenOne(Exception exception)
        {
            // Recursion flattens any depth: [A, aggregate of [B, aggregate of [C]]] becomes [A, B,
            // C].
            if (exception is AggregateException aggregate)
                return aggregate.InnerExceptions.SelectMany(FlattenOne);
            if (exception is System.AggregateException systemAggregate)
                return systemAggregate.Flatten().InnerExceptions;
            return new[] { exception };
        }

        public override string ToString()
        {
            // The serialization constructor does not set InnerExceptions, so it can be null here;
            // the empty fallback covers that case.
            return base.ToString() + string.Concat(InnerExceptions?.Select(exception => Environment.NewLine + "---> " + exception) ?? new string[0]);
        }
    }
}
