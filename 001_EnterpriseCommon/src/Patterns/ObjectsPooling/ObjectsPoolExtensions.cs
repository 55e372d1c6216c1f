/*
 * Convenience overloads over IObjectsPool: each gets a fresh access ticket from the pool and runs
 * the caller's work through it with the given timeout, unpacking OperateParameters into separate
 * arguments.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    public static class ObjectsPoolExtensions
    {
        public static TResult Operate<TObject,TResult>(
            this IObjectsPool<TObject> objectsPool,
            Func<TObject, TimeSpan, IPooledObjectInvalidator, TResult> operate,
            TimeSpan timeout)
            where TObject : class
        {
            return objectsPool
                .GetAccessTicket<TResult>()
                .Operate(parameters => operate(parameters.Object, parameters.RemainingTime, parameters.Invalidator), timeout);
        }

        /// <summary>
        /// Reuses the three-argument overload with a dummy int result; the action never sees the
        /// remaining time or the invalidator.
        /// </summary>
        public static void Operate<TObject>(this IObjectsPool<TObject> objectsPool, Action<TObject> operate, TimeSpan timeout )
            where TObject:class
        {
            objectsPool.Operate((obj, remainingTime, invalidator) =>
                                    {
                                        operate(obj);
                                        // return value is ignored
                                        return 0;
                                    },
                timeout);
        }
    }
}
