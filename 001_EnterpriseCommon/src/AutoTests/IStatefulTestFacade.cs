/*
 * Lets automated tests reset a component's state through a single call.
 */
namespace Enterprise.Common.AutoTests
{
    public interface IStatefulTestFacade
    {
        void ResetState();
    }
}
