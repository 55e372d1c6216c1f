/*
 * Contract that runs one of two functions, direct or overloaded, returning its result.
 */
using System;

namespace Enterprise.Common.Services.ServiceProcessManagement.SafetyValve
{
  public interface ISafetyValve
  {
    TResult Execute<TResult>(  Func<TResult> direct
                             , Func<TResult> overloaded
                 );
  }

}
