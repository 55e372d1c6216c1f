/*
 * Single-value event kind signalling that fallback mode was enabled.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public enum ScannerFallbackModeEvents
  {
    FallbackModeIsEnabled
  }
}
