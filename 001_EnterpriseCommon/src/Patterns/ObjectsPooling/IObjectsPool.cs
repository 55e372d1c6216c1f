/*
 * Contract of a pool handing out tickets through which callers run operations on pooled objects.
 */
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    [Concurrent]
    public interface IObjectsPool<TObject> where TObject : class
    {
        IObjectAccessTicket<TObject, TResult> GetAccessTicket<TResult>();
    }
}
