/*
 * Strategy deciding, per exception from a job, whether to rethrow it.
 */
using System;

namespace Enterprise.Common.Threading
{
  public interface IJobExceptionHandlingStrategy
  {
    bool ShouldRethrow(  Exception exception
                      );
  }
}
