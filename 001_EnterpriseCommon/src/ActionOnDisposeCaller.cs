using System;
using System.Threading;

namespace Enterprise.Common
{
    /// <summary>
    /// Calls the given action on the first Dispose.
    /// </summary>
    public sealed class ActionOnDisposeCaller : IDisposable
    {
        private Action _action;

        public ActionOnDisposeCaller(Action action)
        {
            _action = action;
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref _action, null)?.Invoke();
        }
    }
}
