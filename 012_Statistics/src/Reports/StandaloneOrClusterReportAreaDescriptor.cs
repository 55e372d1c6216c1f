/*
 * Describes the report area for a standalone server or a Dag cluster. When the installation's
 * cluster type is Dag, the name is the cluster name and the server list holds the FQDN of each
 * cluster member; otherwise both refer to the local server FQDN. Configuration is loaded again on
 * each read of Name or Servers, so the values follow the current configuration.
 */
using System.Linq;
using ClusterAwareness.Interfaces;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using ReportArea = Configuration.SecurityForExchange.Statistics.ReportArea;

namespace Statistics.Reports
{
    public sealed class StandaloneOrClusterReportAreaDescriptor : IReportAreaDescriptor
    {
        private readonly ReportAreaDescriptorParameters _parameters;

        public StandaloneOrClusterReportAreaDescriptor(ReportAreaDescriptorParameters parameters)
        {
            _parameters = parameters;
        }

        public Configuration.SecurityForExchange.Statistics.ReportArea ReportArea
        {
            get { return ReportArea.StandaloneOrCluster; }
        }

        public string Title
        {
            // Localized through the resource provider on each read.
            get { return ResourcesStringsResourceProviderHelper.GetString_Statistics_Area_Server_Title(_parameters.ResourceProvider); }
        }

        public string Name
        {
            get
            {
                var serverProductInstalation = _parameters.ConfigurationManager.Load<IServerProductInstallation3>();
                return serverProductInstalation.ClusterType == ClusterType.Dag ? serverProductInstalation.ClusterName : serverProductInstalation.ServerFqdn;
            }
        }

        public string[] Servers
        {
            get
            {
                var serverProductInstalation = _parameters.ConfigurationManager.Load<IServerProductInstallation3>();
                var serverProductInstalationList = _parameters.ConfigurationManager.Load<IServerProductInstallationList3>();
                return
                    serverProductInstalation.ClusterType == ClusterType.Dag
                        ? serverProductInstalationList.GetDagClusterMembers(serverProductInstalation.ClusterName).Select(
                            server => server.ServerFqdn).ToArray()
                        : new[] { serverProductInstalation.ServerFqdn };
            }
        }
    }
}
