/*
 * Chooses which update status the KSC application properties report when the deployment may have
 * antivirus, antispam or both installed. Which components are installed is read once in the
 * constructor. GetUpdateStatus reloads both update subsets on every call and picks one of them.
 */
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Configuration.SecurityForExchange;
using Configuration.SecurityForExchange.Updates;

namespace Renvilia.Solveno.Integration
{
	public class RenviliaKscApplicationPropertiesProvider : KscApplicationPropertiesProvider
	{
		private readonly bool _isAntivirusInstalled;
		private readonly bool _isAntispamInstalled;

		public RenviliaKscApplicationPropertiesProvider(string productId, string productName, IConfigurationManager configurationManager,
			IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscEventPublisher, Enterprise.Common.ICurrentTimeProvider currentTimeProvider)
			: base(productId, productName, configurationManager, kscEventPublisher, currentTimeProvider)
		{
			var deploymentInformation = ConfigurationManager.Load<Configuration.SecurityForExchange.IRenviliaDeploymentInformation>();
			_isAntivirusInstalled = deploymentInformation.IsComponentInstalled("Antivirus");
			_isAntispamInstalled = deploymentInformation.IsComponentInstalled("Antispam");
		}

		protected override IUpdateStatus GetUpdateStatus()
		{
			var avUpdates = ConfigurationManager.Load<IAntivirusUpdateStatusSubset>();
			var spUpdates = ConfigurationManager.Load<IAntispamUpdateStatusSubset>();

			// The antivirus check comes first, so the antispam status is returned both when only
			// antispam is installed and when neither component is installed.
			if (!_isAntivirusInstalled)
				return spUpdates;

			if (!_isAntispamInstalled)
				return avUpdates;

			// With both installed, the older issue date wins, e.g. antivirus issued two days
			// before antispam returns the antivirus status. Equal dates return the antispam
			// status.
			return avUpdates.IssueDate < spUpdates.IssueDate ? (IUpdateStatus)avUpdates : spUpdates;
		}
	}
}
