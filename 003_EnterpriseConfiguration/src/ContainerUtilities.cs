/*
 * Registers container singletons that a persistence manager produces. Each helper registers a
 * PersistenceManager factory or takes one from the caller. It then registers a singleton for the
 * interface, whose factory creates the object, initializes the persistence manager with it, lets
 * the caller configure it, and returns what Build yields, cast to the interface. The overloads
 * differ only in how the event source is obtained, whether the registration is named, and whether
 * the object's factory receives the persistence manager.
 */
using System;
using System.Linq.Expressions;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration
{
    public static class ContainerUtilities
    {
        /// <summary>
        /// Delegates to the unnamed overload that takes Func&lt;IPersistenceManager, TClass&gt; and
        /// ignores the persistence manager that overload passes in.
        /// </summary>
        public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
            ILiteContainerContentManager container,
            Func<ISubsetTypeManager> getSubsetTypeManager,
            Func<ISubsetValidator> getValidator,
            Func<IConfigurationManager> getConfigurationManager,
            Func<IAfterSubsetUpdatedEventSource> getSubsetUpdatedEventSource,
            Func<TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
            where TClass : TInterface =>
            RegisterSingletonWithPersistenceManager<TInterface, TClass>(container, getSubsetTypeManager, getValidator, getConfigurationManager,
                getSubsetUpdatedEventSource, _ => createObject(), configurePersistenceManager);

        public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
            ILiteContainerContentManager container,
            Func<ISubsetTypeManager> getSubsetTypeManager,
            Func<ISubsetValidator> getValidator,
            Func<IConfigurationManager> getConfigurationManager,
            Func<ISubsetUpdatesEventSource> getSubsetUpdatesEventSource,
            Expression<Func<Func<TInterface>>> member,
            Func<IPersistenceManager, TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
            where TClass : TInterface
        {
            // The registration name comes from the member expression, so the singleton is tied to
            // that member's name.
            var name = LiteContainerUtilities.GetMemberName(member);

            // The persistence manager's dependencies are resolved only when this factory runs. The
            // event source is cast to IAfterSubsetUpdatedEventSource, so it must implement that
            // interface or an InvalidCastException is thrown.
            var persictedManager = container.RegisterSingleton(() =>
                new PersistenceManager(getSubsetTypeManager(), getValidator(), getConfigurationManager(),
                    (IAfterSubsetUpdatedEventSource) getSubsetUpdatesEventSource()));

            return container.RegisterSingleton<TInterface>(name, () =>
            {
                // The steps must keep this order: the object exists before Initialize receives it,
                // configuration follows Initialize, and Build comes last. The registered value is
                // Build's result cast to TInterface, and the cast throws if that result doesn't
                // implement the interface.
                var obj = createObject(persictedManager());

                var persistenceManagerConfigurator = persictedManager().Initialize(obj);
                configurePersistenceManager(persistenceManagerConfigurator, obj);

                return (TInterface) persictedManager().Build();
            });
        }

        public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
            ILiteContainerContentManager container,
            Func<ISubsetTypeManager> getSubsetTypeManager,
            Func<ISubsetValidator> getValidator,
            Func<IConfigurationManager> getConfigurationManager,
            Func<IAfterSubsetUpdatedEventSource> getSubsetUpdatedEventSource,
            Func<IPersistenceManager, TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
            where TClass : TInterface
        {
            var persictedManager = container.RegisterSingleton(() =>
                new PersistenceManager(getSubsetTypeManager(), getValidator(), getConfigurationManager(),
                    getSubsetUpdatedEventSource()));

            // The same sequence as the named overload, but the event source already has the needed
            // type, so no cast is made.
            return container.RegisterSingleton<TInterface>(() =>
            {
                var obj = createObject(persictedManager());

                var persistenceManagerConfigurator = persictedManager().Initialize(obj);
                configurePersistenceManager(persistenceManagerConfigurator, obj);

                return (TInterface) persictedManager().Build();
            });
        }

        /// <summary>
        /// Takes an existing persistence manager factory instead of registering a new one, and
        /// otherwise runs the same create, initialize, configure and build sequence.
        /// </summary>
        public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
            ILiteContainerContentManager container,
            Func<PersistenceManager> persictedManager,
            Func<IPersistenceManager, TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
            where TClass : TInterface =>
            container.RegisterSingleton<TInterface>(() =>
            {
                var obj = createObject(persictedManager());

                var persistenceManagerConfigurator = persictedManager().Initialize(obj);
                configurePersistenceManager(persistenceManagerConfigurator, obj);

                return (TInterface) persictedManager().Build();
            });
    }
}
