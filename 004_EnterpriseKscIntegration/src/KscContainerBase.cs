/*
 * Base lite container for KSC connectors. It creates the test harness, reactive logging and
 * logging containers on the shared content manager, declares the detalization block counts used
 * for statistics and builds the local WCF service provider.
 */
using Enterprise.Common.Logging;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Common.LiteContainer;
using System;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Ksc.Integration
{
	public abstract class KscContainerBase : LiteContainerBase
	{
		/// <summary>
		/// Block counts passed as the number of pieces when splitting a statistics range: 1 gives a
		/// single quantum spanning the whole range, 24 divides it into 24 equal quanta.
		/// </summary>
		protected const int SummaryStatisticsDetalizationBlocksCount = 1;
		protected const int DetailedStatisticsDetalizationBlocksCount = 24;

		protected KscContainerBase(ILiteContainerContentManager container)
			: base(container)
		{
			// The test harness container is used only to feed its event riser and publisher
			// factory into the reactive logging container.
			var testHarnessLiteContainer = new TestHarnessLiteContainer(container);
			ReactiveLogging = new KscReactiveLoggingContainer(testHarnessLiteContainer.EventRiser, testHarnessLiteContainer.ReactiveTestsEventPublisherFactory);
			LoggingLiteContainer = new LoggingLiteContainer(container);
		}

		protected LoggingLiteContainer LoggingLiteContainer { get; }

		protected KscReactiveLoggingContainer ReactiveLogging { get; }

		public abstract Func<IKscEventSettingsProvider> EventSettingsProvider { get; }
		
		protected static IDisposableServiceProvider CreateWcfServiceProvider(string instanceIdentifier)
		{
			// Hosts without named pipes (Mono) reach the service on loopback TCP when the port setting is given.
			string tcpPort = Environment.GetEnvironmentVariable(WatchdogTcpEndpointDescriber.PortSettingName);
			if (!string.IsNullOrEmpty(tcpPort))
			{
				// int.Parse throws FormatException if the variable holds a non-numeric value.
				return new LocalServiceProvider(new WatchdogTcpEndpointDescriber(int.Parse(tcpPort), instanceIdentifier));
			}
			// Without the TCP setting, the named pipe endpoint uses the
			// ForLocalSessionLimitSystemAccess security type.
			var endpointDescriber = new WcfServicePipeEndpointDescriber(instanceIdentifier, WcfServicePipeSecurityType.ForLocalSessionLimitSystemAccess);
			return new LocalServiceProvider(endpointDescriber);
		}
	}
}
