/*
 * Contract that resolves one path string into another.
 */
namespace Enterprise.Common.Utilities
{
  public interface IPathResolver
  {
    string Resolve(  string path
              );
  }
}
