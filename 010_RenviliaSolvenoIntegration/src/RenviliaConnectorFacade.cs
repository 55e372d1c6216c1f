/*
 * Builds the dependency container graph once in the constructor and hands its results to the base
 * facade. A strict container wraps a lite IoC container, and the eager initializer, the common
 * container and the Renvilia KSC container are all created against that container. Registration is
 * then closed, and only after that is the daemon resolved. The KSC container and the daemon reach
 * ConnectorFacadeBase through the two overridden properties, and Dispose disposes the strict
 * container.
 */
using Common.Containers;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces;
using System;

namespace Renvilia.Solveno.Integration
{
	public class RenviliaConnectorFacade : ConnectorFacadeBase, IDisposable
	{
		#region Fields
		private readonly RenviliaKscContainer _kscContainer;
		private readonly RenviliaInformationRequestDaemon _renviliaInformationRequestDaemon;
		private readonly StrictLiteContainer _strictLiteContainer;
		#endregion // Fields

		#region Constructors
		public RenviliaConnectorFacade()
		{
			_strictLiteContainer = new StrictLiteContainer(new LiteIocContainer());
			var eagerObjectsInitializer = new EagerObjectsInitializer(_strictLiteContainer);

			var commonContainer = new CommonContainer(_strictLiteContainer, eagerObjectsInitializer, true);
			_kscContainer = new RenviliaKscContainer(_strictLiteContainer, commonContainer, eagerObjectsInitializer);

			// Runs after both containers are constructed and before the daemon lookup on the next
			// step, so that lookup happens only once registration has been marked complete.
			_strictLiteContainer.OnProvidersRegistrationIsComplete();

			_renviliaInformationRequestDaemon = _kscContainer.InformationRequestDaemon();
		}
		#endregion // Constructors

		#region Properties
		public IRenviliaKscClient KscClient
		{
			// The client is resolved from the container on every read and is not cached in a
			// field.
			get { return _kscContainer.KscClient(); }
		}
		#endregion // Properties

		#region Methods
		public void Dispose()
		{
			_strictLiteContainer.Dispose();
		}

		protected override KscContainerBase KscContainer
		{
			get { return _kscContainer; }
		}

		protected override InformationRequestDaemon InformationRequestDaemon
		{
			get { return _renviliaInformationRequestDaemon; }
		}
		#endregion // Methods
	}
}
