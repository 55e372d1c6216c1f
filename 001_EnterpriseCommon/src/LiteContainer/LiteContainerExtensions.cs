/*
 * Registers providers in a container and returns typed getter delegates. Singleton overloads wrap
 * the factory in a SingletonObjectProvider. Anonymous registrations get a fresh GUID identifier,
 * named ones use the given string, and overridable ones use the name of the member in the
 * expression. Each path registers first and then asks the container for the provider stored under
 * that identifier, so the getter calls whatever the container stored, which can be a wrapper
 * rather than the provider passed in.
 */
using System;
using System.Linq.Expressions;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public static class LiteContainerExtensions
	{
		public static Func<T> RegisterSingleton<T>(this ILiteContainerContentManager container, Func<T> createObject)
		{
			return RegisterSingleton(container, createObject, true);
		}

		public static Func<T> RegisterSingleton<T>(this ILiteContainerContentManager container, Func<T> createObject, bool registerNew)
		{
			var objectProvider = new SingletonObjectProvider<T>(createObject);
			return RegisterObjectProviderAndReturnGetter<T>(container, objectProvider, registerNew);
		}

		public static Func<T> RegisterSingleton<T>(
			this ILiteContainerContentManager container,
			Func<T> createObject,
			bool registerNew,
			Action<T> objectCreated, Action<T> objectDisposing)
		{
			var objectProvider = new SingletonObjectProvider<T>(createObject);
			// The handlers call the callbacks without a null check, so both callbacks must be
			// non-null by the time the events fire.
			objectProvider.ObjectCreated += createdObject => objectCreated(createdObject);
			objectProvider.ObjectDisposing += disposingObject => objectDisposing(disposingObject);
			return RegisterObjectProviderAndReturnGetter<T>(container, objectProvider, registerNew);
		}

		public static Func<T> RegisterSingleton<T>(this ILiteContainerContentManager container, string objectName, Func<T> createObject)
		{
			container.Register(objectName, typeof(T), new SingletonObjectProvider<T>(createObject), true);
			return GetObjectGetter<T>(container, objectName);
		}

		public static Func<T> RegisterOverridableSingleton<T>(this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject)
		{
			return RegisterOverridableSingleton(container, member, createObject, true);
		}

		public static Func<T> RegisterOverridableSingleton<T>(this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject, bool registerNew)
		{
			var objectProvider = new SingletonObjectProvider<T>(createObject);
			return RegisterOverridableObjectProviderAndReturnGetter<T>(container, member, objectProvider, registerNew);
		}

		static Func<T> RegisterOverridableObjectProviderAndReturnGetter<T>(
			this ILiteContainerContentManager container,
			Expression<Func<Func<T>>> member,
			IObjectProvider objectProvider,
			bool registerNew)
		{
			string memberName = LiteContainerUtilities.GetMemberName(member);
			container.Register(memberName, typeof(T), objectProvider, registerNew);
			return GetObjectGetter<T>(container, memberName);
		}

		static Func<T> RegisterObjectProviderAndReturnGetter<T>(this ILiteContainerContentManager container, IObjectProvider objectProvider, bool registerNew)
		{
			var objectIdentifier = Guid.NewGuid().ToString();
			// Each call gets a new GUID, so in practice registerNew only affects named and
			// overridable registrations.
			container.Register(objectIdentifier, typeof(T), objectProvider, registerNew);
			return GetObjectGetter<T>(container, objectIdentifier);
		}

		static Func<T> GetObjectGetter<T>(this ILiteContainerAccessor container, string objectIdentifier)
		{
			var objectProvider = container.GetObjectProvider(objectIdentifier);
			// The provider is looked up once, at registration. A later Register under the same
			// identifier replaces the container's entry, but this getter keeps calling the
			// provider it captured. The cast throws if the object is not a T.
			return () => (T)objectProvider.GetObject();
		}
	}
}
