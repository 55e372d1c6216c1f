/*
 * Extension methods that look up attributes of a given type on any attribute provider, asking it
 * to include inherited ones. They differ in what they do when none or several are found: return
 * the first or default, report whether one exists, throw an exception chosen by the caller, or
 * require exactly one. All of them use a private helper that casts the provider's results to T.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Reflection
{
	public static class AttributeExtensionMethods
	{
		/// <summary>
		/// Get first instance of the custom attribute for the specified type.
		/// </summary>
		public static T GetCustomAttribute<T>(this ICustomAttributeProvider attributeProvider)
		{
			AdvancedGuard.CheckValuesNotNull(() => attributeProvider);
			// When no attribute is found this returns default(T), which is null for attribute
			// classes.
			return attributeProvider.GetCustomAttributes<T>().FirstOrDefault();
		}

		/// <summary>
		/// Check whether attribute provider has custom attribute for the specified type.
		/// </summary>
		public static bool HasCustomAttribute<T>(this ICustomAttributeProvider attributeProvider)
			where T : class
		{
			AdvancedGuard.CheckValuesNotNull(() => attributeProvider);
			// An attribute is present when the first match is not null.
			return attributeProvider.GetCustomAttribute<T>() != null;
		}

		/// <summary>
		/// Request custom attribute for the specified type. Throw specified exception if an attribute is not found.
		/// </summary>
		public static T RequestCustomAttribute<T>(this ICustomAttributeProvider attributeProvider, Func<Exception> createException)
		{
			AdvancedGuard.CheckValuesNotNull(() => attributeProvider, () => createException);

			// The provider is queried once; Any and First both read the same returned array.
			IEnumerable<T> attributes = attributeProvider.GetCustomAttributes<T>();
			if (!attributes.Any())
			{
				// The factory runs only on failure, so no exception object is built on success.
				throw createException();
			}
			return attributes.First();
		}

		/// <summary>
		/// Request single custom attribute for the specified type. If attribute is defined more than once or 
		/// an attribute is not defined at all throws InvalidOperationException exception.
		/// If multiple attributes are allowed use RequestCustomAttribute.
		/// </summary>
		public static T RequestSingleCustomAttribute<T>(this ICustomAttributeProvider attributeProvider)
		{
			// The results are read into an array once, so the count and the element come from a
			// single query.
			var attributes = attributeProvider.GetCustomAttributes<T>().ToArray();

			if (!attributes.Any())
			{
				throw new InvalidOperationException("no attribute {0} is defined on " + typeof(T));
			}
			if (attributes.Length > 1)
			{
				throw new InvalidOperationException("attribute {0} is defined more than once" + typeof(T));
			}
			// Single cannot fail here after the two checks above.
			return attributes.Single();
		}

		/// <summary>
		/// Request custom attribute for the specified type. Throw InvalidOperationException exception if an attribute is not defined. 
		/// </summary>
		public static T RequestCustomAttribute<T>(this ICustomAttributeProvider attributeProvider)
		{
			// Delegates to the overload with a factory that makes a plain
			// InvalidOperationException.
			return attributeProvider.RequestCustomAttribute<T>(() => new InvalidOperationException());
		}

		private static IEnumerable<T> GetCustomAttributes<T>(this ICustomAttributeProvider attributeProvider)
		{
			// Passing true asks the provider to include inherited attributes; Cast is deferred and
			// runs only when the caller enumerates.
			return attributeProvider.GetCustomAttributes(typeof(T), true).Cast<T>();
		}
	}
}
