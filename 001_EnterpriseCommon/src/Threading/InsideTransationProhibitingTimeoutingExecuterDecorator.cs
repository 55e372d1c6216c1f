/*
 * Refuses TimeoutingExecuter calls made while a System.Transactions ambient transaction is active
 * and forwards all others unchanged.
 */
using System;
using System.Diagnostics;
using System.Transactions;

namespace Enterprise.Common.Threading
{
    public sealed class InsideTransationProhibitingTimeoutingExecuterDecorator : ITimeoutingExecuter
    {
        private readonly ITimeoutingExecuter _decoratedTimeoutingExecuter;

        public InsideTransationProhibitingTimeoutingExecuterDecorator(ITimeoutingExecuter decoratedTimeoutingExecuter)
        {
            _decoratedTimeoutingExecuter = decoratedTimeoutingExecuter;
        }

        public T TryExecute<T>(Func<T> getResult, TimeSpan getResultTimeout, Func<T> getTimeoutedResult)
        {
            // The exception, which carries the current stack trace in its message, is built by the
            // lambda only when Transaction.Current is not null.
            Guard.CheckTrue<InvalidOperationException>(Transaction.Current == null, () => new InvalidOperationException($"TimeoutingExecuter invocation is prohibited in database transaction. Full stack: {new StackTrace()}"));

            return _decoratedTimeoutingExecuter.TryExecute(getResult, getResultTimeout, getTimeoutedResult);
        }
    }
}
