/*
 * Three-way status of bases age; UpdateError is the default value.
 */
namespace Enterprise.Common.Updater
{
  public enum BasesAgeStatus
  {
    UpdateError,
    UpToDate,
    Outdated
  }
}
