/*
 * Lets callers register persisted properties with a lambda such as () => Settings.Timeout instead
 * of a PropertyInfo. The lambda body is unpacked to its PropertyInfo and handed to the
 * configurator.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Enterprise.Common;

namespace Enterprise.Configuration
{
	public static class PersistenceManagerConfiguratorExtensions
	{
		public static IInitializedPersistenceManagerConfigurator AddPersistedProperty<T>(this IInitializedPersistenceManagerConfigurator configurator, Expression<Func<T>> propertyGetter, Action onNewValueLoaded, bool isReadonly = false)
		{
			return configurator.AddPersistedProperty(ExtractPropertyInfo(propertyGetter), onNewValueLoaded, isReadonly);
		}

		public static IInitializedPersistenceManagerConfigurator AddPersistedProperty<T>(this IInitializedPersistenceManagerConfigurator configurator, Expression<Func<T>> propertyGetter, bool isReadonly = false)
		{
			// A no-op callback stands in when nothing must happen on a newly loaded value.
			return AddPersistedProperty(configurator, propertyGetter, Actions.DoNothing, isReadonly);
		}

		private static PropertyInfo ExtractPropertyInfo(LambdaExpression property)
		{
			// A null lambda, or a body that is not a member access, fails the guard. A field
			// access passes it, but the cast below then throws InvalidCastException.
			Guard.CheckTrue(property?.Body is MemberExpression, "Invalid property path.");

			return (PropertyInfo)((MemberExpression)property.Body).Member;
		}
	}
}
