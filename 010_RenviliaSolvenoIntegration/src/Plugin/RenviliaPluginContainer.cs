/*
 * Builds the plugin's four statistics aggregators by registering one factory lambda for each with
 * the lite container and keeping the Func that RegisterSingleton returns in a property. Each
 * aggregator pairs a statistics type and its verdict enum with two things: a verdict description
 * factory built from the resource provider, and an XML serializer for that statistics type. The
 * serializer and resource providers arrive as Funcs, so they are called only when a registered
 * lambda runs, never while this constructor executes.
 */
using Enterprise.Common;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.Localizing;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Renvilia.Solveno.Integration.Statistics;
using System;

namespace Renvilia.Solveno.Integration.Plugin
{
	public sealed class RenviliaPluginContainer
	{
		/// <summary>
		/// The container must accept registrations when this runs. Both provider Funcs are captured
		/// by all four lambdas and called once for each lambda run.
		/// </summary>
		public RenviliaPluginContainer(ILiteContainerContentManager container, Func<IXmlSerializerProvider> serializerProvider, Func<IResourceProvider> resourceProvider)
		{
			AntivirusStatisticsAggregator =
				container.RegisterSingleton(
					() => new PluginStatisticsAggregator<RenviliaAntivirusStatistics, RenviliaAntivirusSummaryStatisticsVerdict>(
						new RenviliaAntivirusVerdictDescriptionFactory(resourceProvider()),
						serializerProvider().GetXmlSerializer<RenviliaAntivirusStatistics>()));

			// The detailed variants use their own statistics, verdict and description factory
			// types, so a summary aggregator and a detailed aggregator never share a factory class
			// or serializer type.
			AntivirusDetailedStatisticsAggregator =
				container.RegisterSingleton(
					() => new PluginStatisticsAggregator<RenviliaAntivirusDetailedStatistics, RenviliaAntivirusDetailedStatisticsVerdict>(
						new RenviliaAntivirusDetailedVerdictDescriptionFactory(resourceProvider()),
						serializerProvider().GetXmlSerializer<RenviliaAntivirusDetailedStatistics>()));

			AntispamStatisticsAggregator =
				container.RegisterSingleton(
					() => new PluginStatisticsAggregator<RenviliaAntispamStatistics, RenviliaAntispamSummaryStatisticsVerdict>(
						new RenviliaAntispamVerdictDescriptionFactory(resourceProvider()),
						serializerProvider().GetXmlSerializer<RenviliaAntispamStatistics>()));

			AntispamDetailedStatisticsAggregator =
				container.RegisterSingleton(
					() => new PluginStatisticsAggregator<RenviliaAntispamDetailedStatistics, RenviliaAntispamDetailedStatisticsVerdict>(
						new RenviliaAntispamDetailedVerdictDescriptionFactory(resourceProvider()),
						serializerProvider().GetXmlSerializer<RenviliaAntispamDetailedStatistics>()));
		}

		public Func<PluginStatisticsAggregator<RenviliaAntivirusDetailedStatistics, RenviliaAntivirusDetailedStatisticsVerdict>> AntivirusDetailedStatisticsAggregator { get; }

		public Func<PluginStatisticsAggregator<RenviliaAntivirusStatistics, RenviliaAntivirusSummaryStatisticsVerdict>> AntivirusStatisticsAggregator { get; }

		public Func<PluginStatisticsAggregator<RenviliaAntispamStatistics, RenviliaAntispamSummaryStatisticsVerdict>> AntispamStatisticsAggregator { get; }

		public Func<PluginStatisticsAggregator<RenviliaAntispamDetailedStatistics, RenviliaAntispamDetailedStatisticsVerdict>> AntispamDetailedStatisticsAggregator { get; }
	}
}
