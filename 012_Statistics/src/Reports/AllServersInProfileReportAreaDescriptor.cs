/*
 * Describes the Profile report area: its localized title, the display name of the server profile,
 * and the FQDNs of the servers in that profile. Name and Servers load the profiles list and the
 * installation object from configuration on every access, so each read reflects the configuration
 * at that moment.
 */
using System.Linq;

using Configuration.SecurityForExchange.Profiles;

using Enterprise.Common.Localizing;
using Enterprise.Configuration;

using KeyStatisticsReportArea = Configuration.SecurityForExchange.Statistics.ReportArea;

namespace Statistics.Reports
{
    public sealed class AllServersInProfileReportAreaDescriptor : IReportAreaDescriptor
    {
        private readonly ReportAreaDescriptorParameters _parameters;

        public AllServersInProfileReportAreaDescriptor(ReportAreaDescriptorParameters parameters)
        {
            _parameters = parameters;
        }

        public KeyStatisticsReportArea ReportArea => KeyStatisticsReportArea.Profile;


        public string Title => _parameters.ResourceProvider.GetString_Statistics_Area_Profile_Title();

        public string Name => _parameters.ConfigurationManager.Load<IProfilesListSubset>().GetServerProfile(_parameters.ConfigurationManager.Load<Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3>()).DisplayName;


        public string[] Servers
        {
            get
            {
                // The profile is found for the loaded installation, its members are resolved
                // against the full installation list, and the result is reduced to FQDNs.
                var serverProfile = _parameters.ConfigurationManager.Load<IProfilesListSubset>().GetServerProfile(_parameters.ConfigurationManager.Load<Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3>());
                var members = _parameters.ConfigurationManager.Load<Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallationList3>();
                return serverProfile.Members(members).Select(member => member.ServerFqdn).ToArray();
            }
        }
    }
}
