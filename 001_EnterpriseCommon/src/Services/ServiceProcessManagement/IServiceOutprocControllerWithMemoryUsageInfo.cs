/*
 * Contract reporting a controlled service's consumed memory as whole megabytes.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IServiceOutprocControllerWithMemoryUsageInfo
  {
    int GetConsumedMemorySizeInMegabytes();
  }

}
