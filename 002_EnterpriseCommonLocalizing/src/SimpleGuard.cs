/*
 * Argument checks shared by the localizing classes: every failed check throws
 * ArgumentNullException, and the Get variants return the argument so it can be checked and
 * assigned in one expression.
 */
namespace Enterprise.Common.Localizing
{
    using System;
    using System.Globalization;

    internal static class SimpleGuard
    {
        public static T GetNotNull<T>(T argument, string name) 
            where T : class
        {
            CheckNotNull(argument, name);
            return argument;
        }

        public static void CheckNotNull<T>(T argument, string name)
            where T : class
        {
            if (argument == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Empty strings also throw ArgumentNullException rather than ArgumentException, and the
        /// message includes the rejected value.
        /// </summary>
        public static void CheckNotEmpty(string argument, string name)
        {
            if (string.IsNullOrEmpty(argument))
            {
                const string Template =
                    "Argument '{0}' cannot be null or resolve to an empty string : '{1}'.";

                throw new ArgumentNullException(name, string.Format(CultureInfo.InvariantCulture, Template, name, argument));
            }
        }

        /// <summary>
        /// Same rule and message as CheckNotEmpty, but returns the string for use in initializers
        /// such as ResourceProviderFactoryBase's constructor.
        /// </summary>
        public static string GetNotEmpty(string argument, string name)
        {
            if(!string.IsNullOrEmpty(argument))
            {
                return argument;
            }

            const string Template =
                "Argument '{0}' cannot be null or resolve to an empty string : '{1}'.";

            throw new ArgumentNullException(name, string.Format(CultureInfo.InvariantCulture, Template, name, argument));
        }
    }
}
