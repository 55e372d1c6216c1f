/*
 * Holds the disposed flag of an owning object, lets only the first DisposeOnce call run its
 * action, and makes CheckDisposedObjectAccess throw after that.
 */
using System;
using System.Threading;

namespace Enterprise.Common
{
    /// <summary>
    /// Runs the disposing action once and refuses later access with ExtendedObjectDisposedException
    /// (carrying the disposing stack trace when asked to save it).
    /// </summary>
    public sealed class DisposedObjectGuard
    {
        private readonly object _guardedObject;
        private readonly bool _saveDisposingStackTrace;
        private int _isDisposed;
        private string _disposingStackTrace;

        public DisposedObjectGuard(object guardedObject, bool saveDisposingStackTrace)
        {
            _guardedObject = guardedObject;
            _saveDisposingStackTrace = saveDisposingStackTrace;
        }

        public bool IsDisposed => Volatile.Read(ref _isDisposed) != 0;

        public void DisposeOnce(Action dispose)
        {
            // Interlocked.Exchange lets exactly one caller see 0, even under races; later or
            // concurrent callers return without running dispose.
            if (Interlocked.Exchange(ref _isDisposed, 1) != 0)
                return;
            if (_saveDisposingStackTrace)
                _disposingStackTrace = Environment.StackTrace;
            // The flag is already set, so if dispose throws, the guard still counts as disposed
            // and the action is not retried.
            dispose();
        }

        public void CheckDisposedObjectAccess()
        {
            // The flag is set at the start of DisposeOnce, so access is already refused while
            // dispose is still running.
            if (IsDisposed)
                throw new ExtendedObjectDisposedException(_guardedObject, _disposingStackTrace);
        }
    }
}
