/*
 * Turns a delegate into an IObjectAccessTicket: Operate passes the caller's operation and timeout
 * straight to the delegate given at construction and returns its result, so that delegate alone
 * decides how an object is obtained.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    public sealed class DelegatingObjectAccessTicket<TObject, TResult> : IObjectAccessTicket<TObject, TResult>
        where TObject : class
    {
        private readonly Func<Func<OperateParameters<TObject>, TResult>, TimeSpan, TResult> _operate;
        public DelegatingObjectAccessTicket(Func<Func<OperateParameters<TObject>, TResult>, TimeSpan, TResult> operate)
        {
            _operate = operate;
        }

        public TResult Operate(Func<OperateParameters<TObject>, TResult> operate, TimeSpan timeout)
        {
            return _operate(operate, timeout);
        }
    }
}
