/*
 * Runs a shutdown action through OnceDoer.DoOnce and records that shutdown has begun, so that
 * CheckShutdownObjectAccess throws ShutdownStateException from then on.
 */
using System;

namespace Enterprise.Common.Threading
{
    public sealed class ShutdownGuard
    {
        private readonly OnceDoer _shutdowner = new OnceDoer();

        private bool _isShutdown;

        public void Shutdown(Action doShutdown)
        {
            _shutdowner.DoOnce(
                () =>
                {
                    // The flag is set before doShutdown runs, so access checks made during
                    // shutdown already throw.
                    _isShutdown = true;

                    doShutdown();
                });
        }

        public void CheckShutdownObjectAccess()
        {
            if (_isShutdown)
            {
                throw new ShutdownStateException();
            }
        }
    }
}
