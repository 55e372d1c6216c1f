/*
 * Contract for objects that can be shut down on request.
 */
namespace Enterprise.Common.ReactiveTests
{
    public interface IShutdownable
    {
        void Shutdown();
    }
}
