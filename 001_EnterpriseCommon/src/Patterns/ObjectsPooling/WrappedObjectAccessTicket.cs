/*
 * Decorates another access ticket: Operate forwards to the inner ticket with the same timeout, but
 * hands both the pooled-object parameters and the caller's operation to the wrapping delegate,
 * which decides whether and with which parameters that operation runs.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    public sealed class WrappedObjectAccessTicket<TObject, TResult> : IObjectAccessTicket<TObject, TResult>
        where TObject : class
    {
        private readonly IObjectAccessTicket<TObject, TResult> _objectAccessTicket;
        private readonly Func<OperateParameters<TObject>, Func<OperateParameters<TObject>, TResult>, TResult> _operate;
        public WrappedObjectAccessTicket(
            IObjectAccessTicket<TObject, TResult> objectAccessTicket,
            Func<OperateParameters<TObject>, Func<OperateParameters<TObject>, TResult>, TResult> operate
            )
        {
            _objectAccessTicket = objectAccessTicket;
            _operate = operate;
        }

        public TResult Operate(Func<OperateParameters<TObject>, TResult> operate, TimeSpan timeout)
        {
            return _objectAccessTicket.Operate(parameters => _operate(parameters, operate), timeout);
        }
    }
}
