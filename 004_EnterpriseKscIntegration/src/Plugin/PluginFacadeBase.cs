/*
 * Base for plugin facades. The constructor builds a strict lite container, lets PluginContainer
 * register the resource, serializer and event settings singletons, and keeps their Funcs. It then
 * marks registration complete. Subclasses use the resource and serializer Funcs and must supply
 * the statistics legend.
 */
using System;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.Localizing;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Statistics;

namespace Enterprise.Ksc.Integration.Plugin
{
	public abstract class PluginFacadeBase
	{
		private readonly Func<IKscEventSettingsProvider> _eventSettingsProvider;

		protected PluginFacadeBase(
			Func<IResourceProviderFactory> productSpecificResourceProviderFactory,
			Func<IResourceProvider, IKscEventSettingsProvider> createEventSettingsProvider)
		{
			var container = new StrictLiteContainer(new LiteIocContainer());
			var pluginContainer = new PluginContainer(container, productSpecificResourceProviderFactory, createEventSettingsProvider);
			ResourceProvider = pluginContainer.ResourceProvider;
			XmlSerializerProvider = pluginContainer.XmlSerializerProvider;
			_eventSettingsProvider = pluginContainer.EventSettingsProvider;
			// All three Funcs are captured before registration is marked complete, and none of
			// them is invoked in the constructor.
			container.OnProvidersRegistrationIsComplete();
		}

		public KscEventSettings[] GetEventSettings()
		{
			// The provider is reached through its Func on each call, not held directly.
			return _eventSettingsProvider().GetEventSettings() ;
		}

		public abstract VerdictsLegend GetAggregatedStatisticsDescriptions(string[] serializedStatisticsFromHosts, string dashboardId);

		protected Func<IResourceProvider> ResourceProvider { get; }
		protected Func<IXmlSerializerProvider> XmlSerializerProvider { get; }
	}
}
