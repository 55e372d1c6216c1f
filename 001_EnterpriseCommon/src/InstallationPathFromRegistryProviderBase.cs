/*
 * Reads the installation path once, in the constructor, through a derived class's registry lookup,
 * and throws InvalidOperationException if the result fails the IsNullOrWhiteSpace check. The
 * override runs before the derived constructor's body, so it cannot rely on fields that body sets.
 */
using System;

namespace Enterprise.Common
{
  public abstract class InstallationPathFromRegistryProviderBase
  {
    protected const string InstallationRegistryValueName = "ApplicationBase";

    protected abstract string GetInstallationPathFromRegistry();

    protected InstallationPathFromRegistryProviderBase()
    {
      InstallationPath = ReadInstallationPath();
    }

    public string InstallationPath { get; private set; }

    private string ReadInstallationPath()
    {
      var path = GetInstallationPathFromRegistry();
      if (!path.IsNullOrWhiteSpace())
      {
        return path;
      }
      throw new InvalidOperationException("Product is not installed.");
    }
  }
}
