using System.IO;

namespace Enterprise.Common.Utilities
{
  /// <summary>
  /// Resolves relative paths against a base folder; rooted paths stay as they are.
  /// </summary>
  public sealed class PathResolver : IPathResolver
  {
    private readonly string _basePath;

    public PathResolver(string basePath)
    {
      _basePath = basePath;
    }

    public string Resolve(string path)
    {
      return Path.Combine(_basePath, path);
    }
  }
}
