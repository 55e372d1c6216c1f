using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// Runs an operation on an object lent from a pool; the object goes back when it returns.
    /// </summary>
    public interface IObjectAccessTicket<TObject, TResult> where TObject : class
    {
        TResult Operate(Func<OperateParameters<TObject>, TResult> operate, TimeSpan timeout);
    }
}
