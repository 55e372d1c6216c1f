using System;

using Enterprise.Common.LiteContainer;
using Enterprise.Ksc.Integration.Plugin;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Statistics;

using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Events;

using Renvilia.Solveno.Integration.Interfaces;

using Resources.Strings;

namespace Renvilia.Solveno.Integration.Plugin
{
    /// <summary>
    /// Предоставляет информацию про плагин.
    /// </summary>
    /// <remarks>
    /// Должно быть 100% юнит тестов.
    /// Интерфейс плагина:
    /// 1. Не должен поддерживать многопоточность, т.е.  разные вызовы одного плагина никогда не будут вестись из разных потоков одновременно.
    /// Однако нужно помнить, что между разными методами одного плагина может переключиться поток. Поэтому между вызовами методов не должно быть состояния завязанного
    /// на поток (например, не должно быть статических переменных класса не должно быть потоковых переменных).
    /// 2. Если метод выбрасывает исключение, то SOLVENO будет считать, что в плагине произошла ошибка и отключит его. Поэтому каждый метод должен перехватить все исключения.
    /// 3. Если происходит ошибка в плагине, то никакие исключения выброшены быть не должны,  а  нужно вернуть статус из перечисления. Это связано с проблемой сброса состояния плагина после таймаута и выбрасыванием ThreadAbortException,
    /// а так же с перетиранием трасс, если иключение было  выброшено из плагина, а не из SOLVENO.
    /// </remarks>
    public sealed class RenviliaPluginFacade : PluginFacadeBase
    {
        /// <summary>
        /// Плагин для адаптации под продукт.
        /// </summary>
        private readonly RenviliaPluginContainer _renviliaPluginContainer;

        /// <summary>
        /// Создает экземпляр плагина.
        /// </summary>
        public RenviliaPluginFacade() : base(GetProductSpecificResourceProviderFactory, CreateEventSettingsProvider)
        {
            var container = new StrictLiteContainer(new LiteIocContainer());
            _renviliaPluginContainer = new RenviliaPluginContainer(container, XmlSerializerProvider, ResourceProvider);
            container.OnProvidersRegistrationIsComplete();
        }

        public string GetProductName()
        {
            return ResourcesBrandInvariantResourceProviderHelper.GetString_KscPluginName(ResourceProvider());
        }

        public string GetProductVersion()
        {
            return ResourcesBrandInvariantResourceProviderHelper.GetString_KscPluginVersion(ResourceProvider());
        }

        public override VerdictsLegend GetAggregatedStatisticsDescriptions(string[] serializedStatisticsFromHosts, string dashboardId)
        {
            switch (dashboardId)
            {
                case "AvSummaryStatistics":
                    return
                        new VerdictsLegend(
                            _renviliaPluginContainer.AntivirusStatisticsAggregator().AggregateSerializedStatistics(serializedStatisticsFromHosts), 
                            ResourcesStringsResourceProviderHelper.GetString_Ksc_AvSummaryStatisticsVerdictsHeader(ResourceProvider()));
                        
                case RenviliaDashboardIds.AvDetailedStatistics:
                    return 
                        new VerdictsLegend(
                            _renviliaPluginContainer.AntivirusDetailedStatisticsAggregator().AggregateSerializedStatistics(serializedStatisticsFromHosts),
                            ResourcesStringsResourceProviderHelper.GetString_Ksc_AvDetailedStatisticsVerdictsHeader(ResourceProvider()));
                        
                case RenviliaDashboardIds.AsSummaryStatistics:
                    return 
                        new VerdictsLegend(
                            _renviliaPluginContainer.AntispamStatisticsAggregator().AggregateSerializedStatistics(serializedStatisticsFromHosts),
                            ResourcesStringsResourceProviderHelper.GetString_Ksc_AsStatisticsVerdictsHeader(ResourceProvider()));
                        
                case RenviliaDashboardIds.AsDetailedStatistics:
                    return 
                        new VerdictsLegend(
                            _renviliaPluginContainer.AntispamDetailedStatisticsAggregator().AggregateSerializedStatistics(serializedStatisticsFromHosts),
                            ResourcesStringsResourceProviderHelper.GetString_Ksc_AsStatisticsVerdictsHeader(ResourceProvider()));
                        
                default:
                    throw new ArgumentOutOfRangeException(dashboardId);
            }
        }

        private static IResourceProviderFactory GetProductSpecificResourceProviderFactory()
        {
            return new StringResourcesProviderFactory();
        }

        private static IKscEventSettingsProvider CreateEventSettingsProvider(IResourceProvider resourceProvider)
        {
            return new KscEventSettingsProvider(new RenviliaKscEventSettingsFactory(resourceProvider));
        }
    }
}
