/*
 * Throws ArgumentNullException naming the first null value it finds, with four ways to pass the
 * values: an anonymous object whose properties are read by reflection, lambdas that are compiled
 * and run, strings, or objects named by their position. The anonymous-type test and the name
 * lookup are private helpers of the first two forms.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Enterprise.Common
{
    /// <summary>
    /// Null checks over several values at once: the properties of an anonymous object
    /// (new { a, b }), member expressions (() => a) or plain values.
    /// </summary>
    public static class AdvancedGuard
    {
        public static void CheckValuesNotNull(object values)
        {
            if (values == null)
                throw new ArgumentNullException(nameof(values));
            // Any object that is not anonymous passes once it is itself non-null; a string
            // argument, for example, is not inspected further.
            if (!IsAnonymousType(values.GetType()))
                return;
            foreach (var property in values.GetType().GetProperties())
            {
                if (property.GetValue(values, null) == null)
                    throw new ArgumentNullException(property.Name);
            }
        }

        public static void CheckValuesNotNull(params Expression<Func<object>>[] values)
        {
            foreach (var value in values)
            {
                // Each expression is compiled and invoked on every call, and the reported name
                // comes from GetName.
                if (value.Compile()() == null)
                    throw new ArgumentNullException(GetName(value));
            }
        }

        public static void StringsNotNull(params string[] values)
        {
            for (var index = 0; index < values.Length; index++)
            {
                // The parameter name gives the position, e.g. "values[2]" for the third string.
                if (values[index] == null)
                    throw new ArgumentNullException("values[" + index + "]");
            }
        }

        public static void CheckArguments(params object[] arguments)
        {
            for (var index = 0; index < arguments.Length; index++)
            {
                if (arguments[index] == null)
                    throw new ArgumentNullException("arguments[" + index + "]");
            }
        }

        private static bool IsAnonymousType(Type type)
        {
            // Recognizes an anonymous type by a name containing "AnonymousType" together with an
            // absent namespace.
            return type.Name.Contains("AnonymousType") && type.Namespace == null;
        }

        private static string GetName(LambdaExpression expression)
        {
            // A value-type member boxed to object appears as a Convert UnaryExpression, so it is
            // unwrapped first; () => count gives "count", and a body that is not a member access
            // falls back to its text.
            var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            return (body as MemberExpression)?.Member.Name ?? body.ToString();
        }
    }
}
