/*
 * Presents a pool of TSource objects as a pool of TDesination objects. Each ticket wraps a source
 * ticket: on Operate the borrowed object is passed through _project, while the source's
 * invalidator and remaining time are forwarded unchanged.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    [Concurrent]
    public sealed class ObjectsPoolProjectionAdapter<TSource, TDesination> : IObjectsPool<TDesination>
        where TSource : class
        where TDesination : class
    {
        private readonly IObjectsPool<TSource> _sourcePool;
        private readonly Func<TSource, TDesination> _project;
        public ObjectsPoolProjectionAdapter(IObjectsPool<TSource> sourcePool, Func<TSource, TDesination> project)
        {
            _sourcePool = sourcePool;
            _project = project;
        }

        public IObjectAccessTicket<TDesination, TResult> GetAccessTicket<TResult>()
        {
            var ticket = _sourcePool.GetAccessTicket<TResult>();
            // _project runs on every Operate, so no projected instance is kept between calls.
            return new DelegatingObjectAccessTicket<TDesination, TResult>((operate, timeout) =>
                                 ticket.Operate(parameters =>
                                     operate(new OperateParameters<TDesination>(_project(parameters.Object), parameters.Invalidator, parameters.RemainingTime))
                                     , timeout)
                                 );    
        }
    }
}
