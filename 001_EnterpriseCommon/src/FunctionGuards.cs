/*
 * Wraps functions so that every call checks its result. The result goes through Guard.GetNotNull
 * with a ContractViolationException whose message includes the delegate's ToString text, and a
 * non-null result is returned unchanged.
 */
using System;

namespace Enterprise.Common
{
  public static class FunctionGuards
  {
    public static Func<TResult> ToNotNullResultGuarded<TResult>(this Func<TResult> function) where TResult : class
    {
      return () => Guard.GetNotNull(function(), () => new ContractViolationException($"function {function} returned null"));
    }

    public static Func<T, TResult> ToNotNullResultGuarded<T, TResult>(this Func<T, TResult> function) where T : class where TResult : class
    {
      return parameter => Guard.GetNotNull(function(parameter), () => new ContractViolationException($"function {function} returned null"));
    }
  }
}
