/*
 * Crash handler that ignores every crash; ProcessCrashHandlerGetterFactory.CreateEmpty returns it.
 */
using Enterprise.Common.Interop.Interfaces;

namespace Enterprise.Common.Cytazo
{
    public sealed class NullProcessCrashHandler : IProcessCrashHandler
    {
        public void OnProcessCrashed(uint exceptionCode)
        {
        }
    }
}
