/*
 * Bundles the dependencies of the Renvilia KSC client into one parameters object. The shared
 * providers go to the base KscClientParameters. The component status provider, four connector
 * statistics providers and four XML serializers are stored here as read-only properties.
 * Statistics exist in antivirus and antispam forms, each with a summary type and a detailed type,
 * and each statistics type gets its own serializer from the serializer provider during
 * construction.
 */
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration
{
	public sealed class RenviliaKscClientParameters : KscClientParameters
	{
		/// <summary>
		/// The statistics providers are taken as the concrete generic class rather than as an
		/// interface. xmlSerializerProvider is used only inside this constructor and is not kept.
		/// </summary>
		public RenviliaKscClientParameters(IKscApplicationPropertiesProvider kscApplicationPropertiesProvider, IKscHsdpProvider kscHsdpProvider, IKscLicenseProvider kscLicenseProvider,
			IRenviliaKscComponentsStatusProvider kscComponentsStatusProvider, IKscEventsProvider kscEventsProvider,
			ConnectorStatisticsProvider<RenviliaAntivirusStatistics> antivirusConnectorStatisticsProvider,
			ConnectorStatisticsProvider<RenviliaAntivirusDetailedStatistics> antivirusConnectorDetailedStatisticsProvider,
			ConnectorStatisticsProvider<RenviliaAntispamStatistics> antispamConnectorStatisticsProvider,
			ConnectorStatisticsProvider<RenviliaAntispamDetailedStatistics> antispamConnectorDetailedStatisticsProvider,
			IResourceProvider resourceProvider, IComponentLogger logger, IXmlSerializerProvider xmlSerializerProvider)
			: base(kscApplicationPropertiesProvider, kscHsdpProvider, kscLicenseProvider, kscEventsProvider, resourceProvider, logger)
		{
			KscComponentsStatusProvider = kscComponentsStatusProvider;
			ConnectorAntivirusStatisticsProvider = antivirusConnectorStatisticsProvider;
			ConnectorAntivirusDetailedStatisticsProvider = antivirusConnectorDetailedStatisticsProvider;
			ConnectorAntispamStatisticsProvider = antispamConnectorStatisticsProvider;
			СonnectorAntispamDetailedStatisticsProvider = antispamConnectorDetailedStatisticsProvider;
			// The serializers are created eagerly, once per parameters object, so any exception
			// from GetXmlSerializer is thrown during construction rather than on first use.
			AntivirusStatisticSerializer = xmlSerializerProvider.GetXmlSerializer<RenviliaAntivirusStatistics>();
			AntispamStatisticSerializer = xmlSerializerProvider.GetXmlSerializer<RenviliaAntispamStatistics>();
			AntivirusDetailedStatisticSerializer = xmlSerializerProvider.GetXmlSerializer<RenviliaAntivirusDetailedStatistics>();
			AntispamDetailedStatisticSerializer = xmlSerializerProvider.GetXmlSerializer<RenviliaAntispamDetailedStatistics>();
		}

		#region Properties
		/// <summary>
		/// The private setters mean all nine properties are assigned only in the constructor, so
		/// the object's contents are fixed after creation.
		/// </summary>
		public IRenviliaKscComponentsStatusProvider KscComponentsStatusProvider { get; private set; }
		public ConnectorStatisticsProvider<RenviliaAntivirusStatistics> ConnectorAntivirusStatisticsProvider { get; private set; }
		public ConnectorStatisticsProvider<RenviliaAntivirusDetailedStatistics> ConnectorAntivirusDetailedStatisticsProvider { get; private set; }
		public ConnectorStatisticsProvider<RenviliaAntispamStatistics> ConnectorAntispamStatisticsProvider { get; private set; }
		public ConnectorStatisticsProvider<RenviliaAntispamDetailedStatistics> СonnectorAntispamDetailedStatisticsProvider { get; private set; }
		/// <summary>
		/// Each serializer's type argument matches the generic argument of one statistics provider
		/// above, so each provider's output has a matching serializer.
		/// </summary>
		public XmlSerializer<RenviliaAntivirusStatistics> AntivirusStatisticSerializer { get; private set; }
		public XmlSerializer<RenviliaAntivirusDetailedStatistics> AntivirusDetailedStatisticSerializer { get; private set; }
		public XmlSerializer<RenviliaAntispamStatistics> AntispamStatisticSerializer { get; private set; }
		public XmlSerializer<RenviliaAntispamDetailedStatistics> AntispamDetailedStatisticSerializer { get; private set; }
		#endregion // Properties
	}
}
