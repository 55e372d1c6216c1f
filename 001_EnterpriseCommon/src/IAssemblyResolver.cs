/*
 * Contract for pushing a resolve path to the front of an assembly resolver's paths.
 */
namespace Enterprise.Common
{
    public interface IAssemblyResolver
    {
        void PushResolvePathToFront(string resolvePath);
    }
}
