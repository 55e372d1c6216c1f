/*
 * Throws a chosen exception when a check fails and otherwise returns with no effect, so a method
 * can put one call per precondition at its top. Each check either builds a fixed exception type
 * from a message or parameter name, or throws whatever a caller-supplied factory returns, and it
 * calls the factory only on failure. The CheckFalse overloads negate the condition and forward to
 * CheckTrue. The GetNot* extensions run the matching check and hand the same value back, so they
 * can be used inline.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common
{
    /// <summary>
    /// Argument, state and contract checks. A string argument is the message (often the name of the
    /// checked argument); a factory argument creates the exception to throw.
    /// </summary>
    public static class Guard
    {
        public static void CheckTrue(bool condition, string message)
        {
            if (!condition)
                throw new ArgumentException(message);
        }

        /// <summary>
        /// The factory runs only when the condition is false, so an exception that is costly to
        /// build costs nothing on success; if the factory returned null, the throw statement would
        /// raise NullReferenceException instead.
        /// </summary>
        public static void CheckTrue<TException>(bool condition, Func<TException> createException) where TException : Exception
        {
            if (!condition)
                throw createException();
        }

        public static void CheckFalse(bool condition, string message)
        {
            CheckTrue(!condition, message);
        }

        public static void CheckFalse<TException>(bool condition, Func<TException> createException) where TException : Exception
        {
            CheckTrue(!condition, createException);
        }

        /// <summary>
        /// Limited to reference types; for a null value the ArgumentNullException carries
        /// parameterName as its ParamName.
        /// </summary>
        public static void CheckNotNull<T>(T value, string parameterName) where T : class
        {
            if (value == null)
                throw new ArgumentNullException(parameterName);
        }

        public static void CheckNotNull<T, TException>(T value, Func<TException> createException) where T : class where TException : Exception
        {
            if (value == null)
                throw createException();
        }

        /// <summary>
        /// Throws ContractViolationException instead of ArgumentNullException, and takes free
        /// message text rather than a parameter name.
        /// </summary>
        public static void CheckNotNullContract<T>(T value, string message) where T : class
        {
            if (value == null)
                throw new ContractViolationException(message);
        }

        /// <summary>
        /// Null and empty are told apart: null gives ArgumentNullException and "" gives
        /// ArgumentException with a fixed message, while whitespace such as " " passes.
        /// </summary>
        public static void CheckNotEmpty(string value, string parameterName)
        {
            if (value == null)
                throw new ArgumentNullException(parameterName);
            if (value.Length == 0)
                throw new ArgumentException("String is empty.", parameterName);
        }

        /// <summary>
        /// Returns its argument unchanged so the check can sit inside an expression, e.g. _x =
        /// x.GetNotNull(nameof(x)).
        /// </summary>
        public static T GetNotNull<T>(this T value, string parameterName) where T : class
        {
            CheckNotNull(value, parameterName);
            return value;
        }

        public static T GetNotNull<T, TException>(this T value, Func<TException> createException) where T : class where TException : Exception
        {
            CheckNotNull(value, createException);
            return value;
        }

        public static string GetNotEmpty(this string value, string parameterName)
        {
            CheckNotEmpty(value, parameterName);
            return value;
        }

        /// <summary>
        /// Zero fails here but passes CheckZeroOrPositive, e.g. 0 throws and 1 passes; int
        /// arguments convert implicitly to long and use this overload too.
        /// </summary>
        public static void CheckPositive(long value, string parameterName)
        {
            if (value <= 0)
                throw new ArgumentOutOfRangeException(parameterName, value, "Value must be positive.");
        }

        public static void CheckZeroOrPositive(long value, string parameterName)
        {
            if (value < 0)
                throw new ArgumentOutOfRangeException(parameterName, value, "Value must be zero or positive.");
        }

        /// <summary>
        /// TimeSpan.Zero passes; any negative span, even TimeSpan.FromTicks(-1), throws.
        /// </summary>
        public static void CheckZeroOrPositive(TimeSpan value, string parameterName)
        {
            if (value < TimeSpan.Zero)
                throw new ArgumentOutOfRangeException(parameterName, value, "Value must be zero or positive.");
        }

        /// <summary>
        /// Reports a broken internal consistency rule through InvariantViolationException rather
        /// than an argument exception.
        /// </summary>
        public static void CheckInvariant(bool condition, string message)
        {
            if (!condition)
                throw new InvariantViolationException(message);
        }

        /// <summary>
        /// The exception names the full type of checkedObject; for a null checkedObject the
        /// conditional access yields a null object name.
        /// </summary>
        public static void CheckDisposed(bool disposed, object checkedObject)
        {
            if (disposed)
                throw new ObjectDisposedException(checkedObject?.GetType().FullName);
        }
    }
}
