using System;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  /// <summary>
  /// Runs work in real mode and, on an exception it is told to fall back on, in fallback mode.
  /// </summary>
  public interface IFallbackManager
  {
    TResult InvokeSafely<TResult>(  Func<TResult> realModeFunc
                                 ,  Func<TResult> fallbackModeFunc
                                 ,  Func<Exception, bool> isFallbackingException
                                 ,  Action<Exception> logException
                                 ,  bool switchToFallbackMode = true
                                 );

    void SwitchToRealMode();
  }
}
