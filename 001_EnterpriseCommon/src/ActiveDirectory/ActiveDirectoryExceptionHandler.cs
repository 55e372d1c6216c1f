/*
 * Classifies COM errors raised by directory calls by their HRESULT and can rethrow them as this
 * library's exceptions. ExecuteExtendingKnownActiveDirectoryComExceptions wraps a call and
 * converts matching COMExceptions. The public Contains* predicates test an exception through
 * IsItSelfOrContainsException, so callers such as the DC-rediscovery factory can decide whether to
 * retry or give up. Every check ends in one of the two DoesExceptionContainErrorCode overloads,
 * which look only at COMException codes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Enterprise.Common.ActiveDirectory
{
	public static class ActiveDirectoryExceptionHandler
	{
		/// <summary>
		/// Codes are kept as uint so they can be written as their hexadecimal HRESULTs; the one int
		/// code goes through the int overload below.
		/// </summary>
		private static readonly uint _directoryServiceAttributeOrValueDoesNotExistErrorCode = 0x8007200A;
		private static readonly uint _containerWasRemovedErrorCode = 0x80005000;
		private static readonly uint _serverIsNotOperationalErrorCode = unchecked((uint)0x8007203A);
		private static readonly uint _domainDoesNotExistErrorCode = unchecked((uint)0x8007054B);
		private static readonly uint _timeoutErrorCode = unchecked((uint)0x800705B4);
		private static readonly uint _operationsErrorCode = unchecked((uint)0x80072020);
		private static readonly uint _directoryServiceIsBusyErrorCode = 0x8007200E;
		private static readonly int _objectNotFoundInAdErrorCode = unchecked((int)0x80072030);

		public static T ExecuteExtendingKnownActiveDirectoryComExceptions<T>(Func<T> action, string path)
		{
			try
			{
				return action();
			}
			catch (COMException exception)
			{
				// Permissions codes are tested before access codes, and a COMException matching
				// neither is rethrown with throw, which keeps its stack trace. Only the
				// permissions exception receives the path.
				if (HasActiveDirectoryPermissionsErrors(exception))
				{
					throw new ActiveDirectoryPermissionsException(path, exception);
				}

				if (HasActiveDirectoryAccessErrors(exception))
				{
					throw new ActiveDirectoryAccessException(exception);
				}

				throw;
			}
		}

		public static bool ContainsActiveDirectoryPermissionsError(Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException =>
					internalException is ActiveDirectoryPermissionsException ||
					HasActiveDirectoryPermissionsErrors(internalException));
		}

		public static bool ContainsActiveDirectoryAccessError(Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException =>
					internalException is ActiveDirectoryAccessException ||
					HasActiveDirectoryAccessErrors(internalException));
		}

		public static bool ContainsContainerWasRemovedErrorCode(Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException => DoesExceptionContainErrorCode(internalException, _containerWasRemovedErrorCode));
		}

		public static bool ContainsServerIsNotOperationalErrorCode(this Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException => DoesExceptionContainErrorCode(internalException, _serverIsNotOperationalErrorCode));
		}

		public static bool ContainsObjectNotFoundInAdErrorCode(this Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException =>
					DoesExceptionContainErrorCode(internalException, _domainDoesNotExistErrorCode) ||
					DoesExceptionContainErrorCode(internalException, _objectNotFoundInAdErrorCode));
		}

		/// <summary>
		/// The set overlaps the other groups: server-not-operational and domain-does-not-exist also
		/// count as access errors, and domain-does-not-exist also counts as object-not-found.
		/// </summary>
		public static bool ContainsDcInaccessibleErrorCode(Exception exception)
		{
			return exception.IsItSelfOrContainsException(
				internalException => DoesExceptionContainErrorCode(
					internalException,
					_timeoutErrorCode,
					_operationsErrorCode,
					_serverIsNotOperationalErrorCode,
					_directoryServiceIsBusyErrorCode,
					_domainDoesNotExistErrorCode));
		}

		private static bool HasActiveDirectoryPermissionsErrors(Exception exception)
		{
			return DoesExceptionContainErrorCode(
				exception,
				_directoryServiceAttributeOrValueDoesNotExistErrorCode,
				_containerWasRemovedErrorCode);
		}

		private static bool HasActiveDirectoryAccessErrors(Exception exception)
		{
			return DoesExceptionContainErrorCode(exception, _serverIsNotOperationalErrorCode, _domainDoesNotExistErrorCode);
		}

		private static bool DoesExceptionContainErrorCode(Exception exception, params uint[] errorCodes)
		{
			// In the default unchecked context the int-to-uint cast keeps the bits, so an
			// ErrorCode of -2147016646 becomes 0x8007203A and matches the server-not-operational
			// code; exceptions that are not COMException never match.
			return exception is COMException && errorCodes.Contains((uint)((COMException)exception).ErrorCode);
		}

		private static bool DoesExceptionContainErrorCode(Exception exception, params int[] errorCodes)
		{
			return exception is COMException && errorCodes.Contains(((COMException)exception).ErrorCode);
		}
	}
}
