/*
 * Classifies exceptions and runs code under guarded wrappers built on those classifications. The
 * predicates look at one of three places: the exception itself, its innermost InnerException, or
 * every exception reachable through InnerException and AggregateException.InnerExceptions, which
 * SelectExceptions walks. IsCriticalException is the shared default for what is never swallowed or
 * retried. The CriticalExceptionSafeHandle wrappers pass every other failure to a handler and
 * always run a final action, and the TryExecute loops retry every other failure up to a count.
 * Exceptions that cross WCF are recognised by comparing the type name stored in a
 * FaultException<ExceptionDetail>, and CalculateDelayOnException turns a retry number into a
 * growing delay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using Enterprise.Common.Collections;
using Enterprise.Common.IO;

namespace Enterprise.Common
{
  /// <summary>
  /// Helper functions for working with exceptions
  /// </summary>
  public static class ExceptionHandling
  {
    /// <summary>
    /// Memory exhaustion and access violations are treated as critical. InsufficientMemoryException
    /// counts as an OutOfMemoryException because it derives from it, apart from the case handled
    /// first.
    /// </summary>
    public static bool IsCriticalException(this Exception exception)
    {
      // An InsufficientMemoryException wrapping a SocketException is reported as non-critical, so
      // the guarded and retry wrappers handle it like any other failure.
      if (exception is InsufficientMemoryException)
      {
        if (exception.InnerException is SocketException)
        {
          return false;
        }
      }
      return
        exception is AccessViolationException ||
        exception is OutOfMemoryException;
    }

    /// <summary>
    /// True for UnauthorizedAccessException, SyncFileOperationsFailedException, and IOExceptions
    /// whose HRESULT is one of the two codes below. Any other IOException, including a missing
    /// file, returns false.
    /// </summary>
    public static bool IsFileAccessException(Exception exception)
    {
      if (exception is UnauthorizedAccessException || exception is SyncFileOperationsFailedException)
      {
        return true;
      }

      var ioException = exception as System.IO.IOException;
      if (ioException != null)
      {
        // The HRESULT is cast to uint so it can be compared with the unsigned hexadecimal
        // constants.
        var hresult = (uint)Marshal.GetHRForException(ioException);
        return hresult == 0x80070020 // ERROR_SHARING_VIOLATION 
          || hresult == 0x80070005; // ERROR_ACCESS_DENIED
      }

      return false;
    }

    public static bool IsRecoverableNetworkException(Exception exception)
    {
      return IsNetworkTimeout(exception) || IsRecoverableSocketException(exception);
    }

    /// <summary>
    /// Only the innermost exception of the InnerException chain is examined, so a reset socket
    /// buried under wrappers still counts. Inside an AggregateException it is found only if it lies
    /// on the first-inner-exception path.
    /// </summary>
    public static bool IsRecoverableSocketException(Exception exception)
    {
      return IsItSelfException<SocketException>(
        GetOriginalException(exception),
        socketException => socketException.SocketErrorCode == SocketError.ConnectionReset);
    }

    public static bool IsNetworkTimeout(Exception exception)
    {
      // Two independent tests. Either the outer exception itself is a WebException with an HTTP
      // 504 response, where a missing response yields false through the null-conditional, or the
      // innermost exception is a SocketException that timed out.
      return
        IsItSelfException<WebException>(
          exception,
          webException =>
            webException.Status == WebExceptionStatus.ProtocolError &&
            ((HttpWebResponse)webException.Response)?.StatusCode == HttpStatusCode.GatewayTimeout) ||
        IsItSelfException<SocketException>(
          GetOriginalException(exception),
          socketException => socketException.SocketErrorCode == SocketError.TimedOut);
    }

    /// <summary>
    /// Matches a fault whose ExceptionDetail records SecurityAccessDeniedException by full type
    /// name; only the outer exception is checked, never its inner ones.
    /// </summary>
    public static bool IsWcfPassedSecurityAccessDeniedError(Exception exception)
    {
      return IsItSelfException<FaultException<ExceptionDetail>>(
        exception,
        faultException => string.Equals(
          faultException.Detail.Type,
          typeof(SecurityAccessDeniedException).FullName));
    }

    public static bool IsWcfPassedHumanReadableException(Exception exception)
    {
      return IsItSelfException<FaultException<ExceptionDetail>>(exception, faultException => string.Equals(faultException.Detail.Type, typeof(HumanReadableException).FullName));
    }

    /// <summary>
    /// Checks the exception itself only, never its inner exceptions; the predicate runs only after
    /// the type test succeeds.
    /// </summary>
    public static bool IsItSelfException<TException>(Exception exception, Func<TException, bool> isSpecificException)
      where TException : Exception
    {
      var specificException = exception as TException;
      return specificException != null && isSpecificException(specificException);
    }

    public static bool IsItSelfOrContainsException<TException>(Exception exception, Func<TException, bool> checkException) where TException : Exception
    {
      return IsItSelfOrContainsException(exception, parameterException => parameterException is TException tException && checkException(tException));
    }
    
    public static bool IsItSelfOrContainsException<TException>(Exception exception) where TException : Exception
    {
      return IsItSelfOrContainsException(exception, parameterException => parameterException is TException);
    }

    /// <summary>
    /// Compares exact runtime types, so derived exception types do not match, unlike the generic
    /// overloads, which use an is test.
    /// </summary>
    public static bool IsItSelfOrContainsException(Exception exception, Type exceptionType)
    {
      return IsItSelfOrContainsException(exception, parameterException => parameterException.GetType() == exceptionType);
    }

    public static bool IsItSelfOrContainsException(this Exception exception, Func<Exception, bool> isSpecificException)
    {
      return SelectExceptions(exception, isSpecificException).Any();
    }

    /// <summary>
    /// Returns the first match in SelectExceptions order: the exception itself, then depth-first
    /// through its inner exceptions. foundedException is null when nothing matches.
    /// </summary>
    public static bool IsItSelfOrContainsException<TException>(Exception exception, Func<TException, bool> isSpecificException, out TException foundedException) where TException : Exception
    {
      foundedException = SelectExceptions(
        exception,
        item => item is TException exceptionToCheck && isSpecificException(exceptionToCheck)).FirstOrDefault() as TException;
      return foundedException != null;
    }

    public static bool IsItSelfOrContainsException<TException>(Exception exception, out TException foundedException) where TException : Exception
    {
      foundedException = SelectExceptions<TException>(exception).FirstOrDefault();
      return foundedException != null;
    }

    public static IEnumerable<TException> SelectExceptions<TException>(Exception exception) where TException : Exception
    {
      return
        from innerException in SelectExceptions(exception, innerException => innerException is TException)
        select (TException)innerException;
    }

    /// <summary>
    /// Adapts the void callbacks to the generic overload by returning a dummy 0, so both share the
    /// same catch and finally logic.
    /// </summary>
    public static void CriticalExceptionSafeHandle(
      Action code,
      Action<Exception> onExceptionOccured,
      Action finalAction)
    {
      CriticalExceptionSafeHandle<int>(
        () =>
        {
          code();
          return 0;
        },
        exception =>
        {
          onExceptionOccured(exception);
          return 0;
        },
        finalAction);
    }

    /// <summary>
    /// Critical exceptions, and those the optional predicate marks permanent, are rethrown
    /// unchanged; any other failure becomes the handler's return value.
    /// </summary>
    public static T CriticalExceptionSafeHandle<T>(
      Func<T> code,
      Func<Exception, T> onExceptionOccured,
      Action finalAction,
      Func<Exception, bool> isPermanentException = null)
    {
      try
      {
        return code();
      }
      catch (Exception exception)
      {
        // With no predicate given, no exception is permanent, which leaves IsCriticalException
        // alone to decide.
        isPermanentException = isPermanentException ?? Functions.GetFalse<Exception>;
        if (!IsCriticalException(exception) && !isPermanentException(exception))
        {
          return onExceptionOccured(exception);
        }

        throw;
      }
      finally
      {
        // Runs on success, on a handled failure and on a rethrow alike, after the handler has
        // returned.
        finalAction();
      }
    }

    /// <summary>
    /// The exception filter keeps critical exceptions out of the catch, so they propagate without
    /// reaching the handler; finalAction still runs because of the finally block.
    /// </summary>
    public static async Task CriticalExceptionSafeHandleAsync(
      Func<Task> action,
      Action<Exception> onExceptionOccured,
      Action finalAction)
    {
      try
      {
        await action();
      }
      catch (Exception exception) when (!IsCriticalException(exception))
      {
        onExceptionOccured(exception);
      }
      finally
      {
        finalAction();
      }
    }

    public static Task CriticalExceptionSafeHandleAsync(
      Func<Task> action,
      Action<Exception> onExceptionOccured)
    {
      return CriticalExceptionSafeHandleAsync(action, onExceptionOccured, Actions.DoNothing);
    }

    /// <summary>
    /// Same filtering as above, but with no final action and no permanent-exception predicate; the
    /// handler's value replaces the failed result.
    /// </summary>
    public static async Task<T> CriticalExceptionSafeHandleAsync<T>(
      Func<Task<T>> code,
      Func<Exception, T> onExceptionOccured)
    {
      try
      {
        return await code();
      }
      catch (Exception exception) when (!IsCriticalException(exception))
      {
        return onExceptionOccured(exception);
      }
    }

    public static void CriticalExceptionSafeHandle(
      this Action code,
      Action<Exception> onExceptionOccured)
    {
      CriticalExceptionSafeHandle(code, onExceptionOccured, Actions.DoNothing);
    }

    public static T CriticalExceptionSafeHandle<T>(
      Func<T> code,
      Func<Exception, T> onExceptionOccured,
      Func<Exception, bool> isPermanentException = null)
    {
      return CriticalExceptionSafeHandle(code, onExceptionOccured, Actions.DoNothing, isPermanentException);
    }

    /// <summary>
    /// Wraps the exception as the typed detail of a FaultException so the service channel can carry
    /// it to the caller, using its message as the fault reason. This method always throws.
    /// </summary>
    public static void ThrowGettingThroughWcfException<T>(T exception) where T: Exception
    {
      throw new FaultException<T>(exception, new FaultReason(exception.Message));
    }

    public static void ThrowGettingThroughWcfHumanReadableException(HumanReadableException exception)
    {
      ThrowGettingThroughWcfException(exception);
    }

    /// <summary>
    /// The fault that carries a human-readable exception with the given message to the caller.
    /// </summary>
    public static FaultException<HumanReadableException> CreateGettingThroughWcfHumanReadableException(string message)
    {
      return new FaultException<HumanReadableException>(new HumanReadableException(message), new FaultReason(message));
    }

    public static void SafeHandleFileBlockedError(Action code, Action<Exception> onFileSystemException)
    {
      SafeHandleFileBlockedError(
        () =>
        {
          code();
          return 0;
        },
        exception =>
        {
          onFileSystemException(exception);
          return 0;
        });
    }

    public static TResult SafeHandleFileBlockedError<TResult>(Func<TResult> code, Func<Exception, TResult> onFileSystemException)
    {
      try
      {
        return code();
      }
      catch (Exception exception)
      {
        if (IsFileAccessException(exception))
        {
          return onFileSystemException(exception);
        }

        throw;
      }
    }

    /// <summary>
    /// Swallows locked-file and access errors as defined by IsFileAccessException, plus
    /// FileNotFoundException; any other exception propagates.
    /// </summary>
    public static void IgnoreFileBlockedOrNotFoundError(Action code)
    {
      try
      {
        code();
      }
      catch (Exception exception)
      {
        if (IsFileAccessException(exception) || exception is System.IO.FileNotFoundException)
        {
          // Файл заблокирован, пропускаем
          return;
        }

        throw;
      }
    }

    /// <summary>
    /// Both types are listed because the Type overload compares exact types and
    /// TaskCanceledException derives from OperationCanceledException. A matching exception nested
    /// in inner or aggregate exceptions also counts.
    /// </summary>
    public static bool IsOperationCancelledException(Exception exception)
    {
      return IsItSelfOrContainsException(exception, typeof(OperationCanceledException)) || IsItSelfOrContainsException(exception, typeof(TaskCanceledException));
    }

    public static void IgnoreFileBlockedError(Action code)
    {
      SafeHandleFileBlockedError(code, Actions.DoNothing);
    }

    /// <summary>
    /// For a WCF fault carrying ExceptionDetail, the message plus the remote stack trace from the
    /// detail replaces ToString.
    /// </summary>
    public static string ConvertToString(Exception exception)
    {
      var result = exception.ToString();
      if (exception is FaultException<ExceptionDetail> wcfException)
      {
        result = wcfException.Message + Environment.NewLine + wcfException.Detail.StackTrace;
      }
      // The current call stack is always appended, so the text also shows where ConvertToString
      // was called from.
      return result + Environment.NewLine + Environment.StackTrace;
    }

    public static string GetMessage(Exception exception)
    {
      var aggregateException = exception as AggregateException ?? (exception is System.AggregateException systemAggregateException ? new AggregateException(systemAggregateException.Message, systemAggregateException.InnerExceptions.ToArray()) : null);
      if (aggregateException != null)
      {
        // Flattening unwraps nested AggregateExceptions so each leaf's message appears on its own
        // line. Other exception types return their own message only, ignoring inner exceptions.
        return aggregateException.Flatten().InnerExceptions.Select(inner => inner.Message).JoinToString(Environment.NewLine);
      }

      return exception.Message;
    }

    /// <summary>
    /// Extension that reads the fault's detail as TDetail. Any failure to read or convert it is
    /// swallowed, returning false with detail left at its default.
    /// </summary>
    public static bool TryGetDetail<TDetail>(this FaultException faultException, out TDetail detail)
    {
      detail = default(TDetail);
      try
      {
        detail = faultException.CreateMessageFault().GetDetail<TDetail>();
        return true;
      }
      catch
      {
        return false;
      }
    }


    /// <summary>
    /// Multipliers for CalculateDelayOnException, indexed by retry number minus one; retries past
    /// the end reuse the last value, 21.
    /// </summary>
    private static readonly int[] DefaultDelayCoefficients = { 1, 2, 3, 5, 8, 13, 21 };

    public static void TryExecute(
      Action action,
      int tryCount = 5,
      TimeSpan? delayBetweenAttempts = null,
      Func<Exception, bool> isPermanentException = null)
    {
      isPermanentException = isPermanentException ?? IsCriticalException;
      TryExecute<int>(
        () =>
        {
          action();
          return 0;
        },
        tryCount,
        delayBetweenAttempts,
        isPermanentException);
    }

    /// <summary>
    /// tryCount is the total number of calls, not extra retries. With tryCount 3, the first two
    /// non-permanent failures call onException with 1 and 2 and then wait, and the third failure is
    /// rethrown. A tryCount of 0 or 1 still calls func once and rethrows its first failure.
    /// Permanent exceptions skip the filter and escape on their first occurrence.
    /// </summary>
    public static TResult TryExecute<TResult>(
      Func<TResult> func,
      int tryCount = 5,
      TimeSpan? delayBetweenAttempts = null,
      Func<Exception, bool> isPermanentException = null,
      Action<Exception, int> onException = null)
    {
      onException = onException ?? Actions.DoNothing;
      isPermanentException = isPermanentException ?? IsCriticalException;
      for (var iteration = 0; ; iteration++)
      {
        try
        {
          return func();
        }
        catch (Exception exception) when (!isPermanentException(exception))
        {
          var nextIteration = iteration + 1;
          if (nextIteration >= tryCount)
          {
            throw;
          }

          onException(exception, nextIteration);
          if (delayBetweenAttempts != null)
          {
            // Blocks the calling thread for the whole delay; with no delay given, the next attempt
            // starts at once.
            System.Threading.Thread.Sleep(delayBetweenAttempts.Value);
          }
        }
      }
    }

    /// <summary>
    /// tryCount is passed by name because the generic overload takes isPermanentException before
    /// it. That predicate stays null, so critical exceptions are the only permanent ones.
    /// </summary>
    public static Task TryExecuteAsync(
      this Func<Task> func,
      Func<Exception, int, Task> onExceptionAsync,
      int tryCount = 5)
    {
      return TryExecuteAsync<int>(async () =>
        {
          await func();
          return 0;
        },
        onExceptionAsync,
        tryCount: tryCount);
    }

    /// <summary>
    /// Unlike the synchronous version there is no built-in delay. Any pause between attempts has to
    /// come from awaiting inside onExceptionAsync, for example a delay computed by
    /// CalculateDelayOnException.
    /// </summary>
    public static async Task<TResult> TryExecuteAsync<TResult>(
      this Func<Task<TResult>> func,
      Func<Exception, int, Task> onExceptionAsync,
      Func<Exception, bool> isPermanentException = null,
      int tryCount = 5)
    {
      for (var iteration = 0; ; iteration++)
      {
        try
        {
          return await func();
        }
        catch (Exception exception) when (!(isPermanentException ?? IsCriticalException)(exception))
        {
          var nextIteration = iteration + 1;
          if (nextIteration >= tryCount)
          {
            throw;
          }

          // Awaited before the next attempt, with the 1-based count of failures so far; if it
          // throws, that exception ends the loop.
          await onExceptionAsync(exception, nextIteration);
        }
      }
    }

    /// <summary>
    /// Lazily yields matches depth-first, testing an exception before its inner exceptions. The
    /// result can be enumerated more than once, and each enumeration walks the tree again.
    /// </summary>
    public static IEnumerable<Exception> SelectExceptions(Exception exception, Func<Exception, bool> isExceptionToSelect)
    {
      if (isExceptionToSelect(exception))
      {
        yield return exception;
      }

      // An AggregateException is descended through all of its InnerExceptions instead of its
      // single InnerException property, so every branch is searched.
      var innerExceptions = (exception as AggregateException)?.InnerExceptions ?? (exception as System.AggregateException)?.InnerExceptions;
      if (innerExceptions != null)
      {
        foreach (var innerException in innerExceptions)
        {
          foreach (var innerInnerException in SelectExceptions(innerException, isExceptionToSelect))
          {
            yield return innerInnerException;
          }
        }
      }

      else
      {
        if (exception.InnerException != null)
        {
          foreach (var innerException in SelectExceptions(exception.InnerException, isExceptionToSelect))
          {
            yield return innerException;
          }
        }
      }
    }

    /// <summary>
    /// Follows InnerException to the end of the chain. The argument must not be null, and for an
    /// AggregateException only its first inner exception is followed.
    /// </summary>
    public static Exception GetOriginalException(Exception exception)
    {
      while (exception.InnerException != null)
      {
        exception = exception.InnerException;
      }

      return exception;
    }

    /// <summary>
    /// nextIteration is the 1-based retry number passed to the onException callbacks.
    /// </summary>
    public static TimeSpan CalculateDelayOnException(this int nextIteration, TimeSpan defaultDelay)
    {
      Guard.CheckPositive(nextIteration, nameof(nextIteration));
      var delayIteration = nextIteration - 1;
      // Example: with defaultDelay 2 seconds, nextIteration 4 gives index 3 and coefficient 5, a
      // 10 second delay. nextIteration 10 gives index 9, beyond the array, so coefficient 21 and
      // 42 seconds.
      var coefficient = delayIteration < DefaultDelayCoefficients.Length
        ? DefaultDelayCoefficients[delayIteration]
        : DefaultDelayCoefficients[DefaultDelayCoefficients.Length - 1];
      return TimeSpan.FromSeconds(defaultDelay.TotalSeconds * coefficient);
    }

    /// <summary>
    /// Like the WCF checks above but for any type: compares the fault detail's recorded type name
    /// with TException's full name, checking only the outer exception.
    /// </summary>
    public static bool IsWcfException<TException>(Exception exception)
    {
      return IsItSelfException<FaultException<ExceptionDetail>>(exception, faultException => string.Equals(faultException.Detail.Type, typeof(TException).FullName));
    }
  }
}
