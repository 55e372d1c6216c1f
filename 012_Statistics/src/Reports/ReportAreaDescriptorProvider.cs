/*
 * Picks the descriptor for the area a report covers: either all servers in the profile or the
 * standalone server or cluster. Both descriptor types receive the same parameters object, which
 * holds the resource provider and the configuration manager.
 */
using Configuration.SecurityForExchange.Profiles;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Resources.Strings;

namespace Statistics.Reports
{
	public sealed class ReportAreaDescriptorParameters
	{
		public ReportAreaDescriptorParameters(IResourceProvider resourceProvider, IConfigurationManager configurationManager)
		{
			ResourceProvider = resourceProvider;
			ConfigurationManager = configurationManager;
		}


		public IResourceProvider ResourceProvider { get; private set; }

		public IConfigurationManager ConfigurationManager { get; private set; }
	}

	public sealed class ReportAreaDescriptorProvider : IReportAreaDescriptorProvider
	{
		public ReportAreaDescriptorProvider(ReportAreaDescriptorParameters parameters)
		{
			_parameters = parameters;
		}

		#region IReportAreaDescriptorProvider Members

		/// <summary>
		/// For AllServers, the current server must belong to some profile. Otherwise a
		/// HumanReadableException carrying the localized warning is thrown and no descriptor is
		/// created. Any value other than the two handled ones throws InvalidEnumValueException.
		/// </summary>
		public IReportAreaDescriptor GetReportAreaDescriptor(ReportArea reportArea)
		{
			switch (reportArea)
			{
				case ReportArea.AllServers:
					Guard.CheckTrue<HumanReadableException>(ServerIsInAnyProfile(), () => new HumanReadableException(_parameters.ResourceProvider.GetString_Statistics_Server_Not_In_Profile_Warning()));
					
					return new AllServersInProfileReportAreaDescriptor(_parameters);
				case ReportArea.StandaloneOrCluster:

					return new StandaloneOrClusterReportAreaDescriptor(_parameters);
				default:

					throw new InvalidEnumValueException(reportArea);
			}
		}


		/// <summary>
		/// Loads the profile list and this server's installation from configuration on each call,
		/// then asks the list whether that server is in one of its profiles.
		/// </summary>
		private bool ServerIsInAnyProfile()
		{
			return _parameters.ConfigurationManager
				.Load<IProfilesListSubset>()
				.IsServerInProfile(_parameters.ConfigurationManager.Load<Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3>());
		}
		#endregion


		private readonly ReportAreaDescriptorParameters _parameters;
	}
}
