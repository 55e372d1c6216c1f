/*
 * Hosts test-facade services over WCF on a randomly chosen free local port, and registers each
 * service with a facade registry taken from the service provider. Services are split by
 * reliable-session use into two publishers that share the port and component name. Every service
 * is registered with the host name, environment name and component name. If construction fails,
 * any publisher already created is disposed before the exception is rethrown. Dispose closes both
 * publishers and then the service provider.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;


namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ReactiveTestsFacadePublisher : IDisposable
	{
		private readonly IDisposableServiceProvider _serviceProvider;
		private readonly WcfServicesPublisher _wcfServicesWithReliableSessionPublisher;
		private readonly WcfServicesPublisher _wcfServicesWithoutReliableSessionPublisher;

		public ReactiveTestsFacadePublisher(IEnumerable<PublishedService> publishedServices, string componentName)
			: this(publishedServices, componentName, CreateDefaultServiceProvider())
		{
		}

		public ReactiveTestsFacadePublisher(IEnumerable<PublishedService> publishedServices, string componentName,
			IDisposableServiceProvider serviceProvider, List<ReactiveTestsEventAttribute>? attributes = null)
		{
			_serviceProvider = serviceProvider;
			// Picked once and shared by both publishers and every registration.
			int port = GetAnyFreePort();
			string hostname = GetHostName();
			var servicesArray = publishedServices.ToArray();
			try
			{
				_wcfServicesWithReliableSessionPublisher = new WcfServicesPublisher(
					servicesArray.Where(service => service.UseReliableSession),
					new ReactiveTestsEndpointDescriber("localhost", componentName, port, true));
				_wcfServicesWithoutReliableSessionPublisher = new WcfServicesPublisher(
					servicesArray.Where(service => !service.UseReliableSession),
					new ReactiveTestsEndpointDescriber("localhost", componentName, port, false));
				var reactiveTestsFacadeRegistry = _serviceProvider.GetService<IReactiveTestsFacadeRegistry>();
				foreach (PublishedService service in servicesArray)
				{
					// Read again for each service; the value is the same each time unless the file
					// changes.
					var environmentName = ReactiveTestsIntegrationHelper.GetEnvironmentName();
					var reactiveTestsCommonEntityDescriptor = new ReactiveTestsCommonEntityDescriptor(hostname, environmentName, componentName);
					reactiveTestsFacadeRegistry.RegisterTestFacade(new TestFacadeDescriptor(service.ServiceInterfaceType, port, reactiveTestsCommonEntityDescriptor,
						service.UseReliableSession, attributes));
				}
			}
			catch
			{
				// Null-conditional because the exception may occur before either field is
				// assigned.
				_wcfServicesWithReliableSessionPublisher?.Dispose();
				_wcfServicesWithoutReliableSessionPublisher?.Dispose();
				throw;
			}
		}

		public static IDisposableServiceProvider CreateDefaultServiceProvider() =>
			new LocalServiceProvider(new ReactiveTestsEndpointDescriber("localhost", "", 11006, true));

		public void Dispose()
		{
			_wcfServicesWithReliableSessionPublisher.Dispose();
			_wcfServicesWithoutReliableSessionPublisher.Dispose();
			_serviceProvider.Dispose();
		}

		private static string GetHostName() =>
			SpecialBehaviourFileExistsChecker.GetSpecialBehaviourFileContentOrDefault("rthostname.txt", Environment.MachineName)
			                                 .Trim();

		/// <summary>
		/// Returns an available port in range [49152..65534].
		/// </summary>
		/// <returns>An available port in range [49152..65534].</returns>
		private static int GetAnyFreePort()
		{
			const int startingPort = 49152;
			var portArray = new List<int>();

			IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

			TcpConnectionInformation[] connections = properties.GetActiveTcpConnections();
			portArray.AddRange(
				connections.Where(n => n.LocalEndPoint.Port >= startingPort)
				           .Select(n => n.LocalEndPoint.Port));

			System.Net.IPEndPoint[] endPoints = properties.GetActiveTcpListeners();
			portArray.AddRange(
				endPoints.Where(n => n.Port >= startingPort)
				         .Select(n => n.Port));

			endPoints = properties.GetActiveUdpListeners();
			portArray.AddRange(
				endPoints.Where(n => n.Port >= startingPort)
				         .Select(n => n.Port));

			portArray.Sort();

			// Range(49152, 16383) yields 49152..65534. It excludes ports seen in TCP connections,
			// TCP listeners or UDP listeners.
			var availablePorts = Enumerable.Range(startingPort, 65535 - startingPort)
			                               .Where(port => !portArray.Contains(port))
			                               .ToArray();

			if (availablePorts.Length == 0)
			{
				throw new ApplicationException($"All local TCP ports above {startingPort} are currently in use.");
			}

			// Random is not thread-safe, so the shared instance is locked while drawing.
			lock (PortsRandomizer)
			{
				return availablePorts[PortsRandomizer.Next(availablePorts.Length)];
			}
		}

		private static Random GetPortsRandomizer()
		{
			// Seeded with the process id, so separate processes draw different sequences; the
			// Process handle is disposed after reading Id.
			using (Process process = Process.GetCurrentProcess())
			{
				return new Random(process.Id);
			}
		}

		private static readonly Random PortsRandomizer = GetPortsRandomizer();
	}
}
