using Enterprise.Common.Utilities;

namespace Enterprise.Common.Updater
{
  /// <summary>
  /// Temporary folders used while databases are checked and applied.
  /// </summary>
  public sealed class BasesTempFoldersProvider
  {
    private readonly IPathResolver _pathResolver;

    public BasesTempFoldersProvider(IPathResolver pathResolver)
    {
      _pathResolver = pathResolver;
    }

    public string GetOsslTempFolder()
    {
      return _pathResolver.Resolve(EnterprisePathTo.OsslTemp);
    }
  }
}
