/*
 * Chooses between a configured and a computed domain-controller resolver, and passes DcName and
 * TryResolveDc to the chosen one. The configured controller wins whenever it has a name and
 * ActiveDirectoryHelper reports it available. Otherwise the computed resolver is refreshed and
 * used. Selection runs in the constructor and again whenever SelectAvailableDomainController is
 * called, and a message is logged each time the chosen resolver object changes.
 */
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;
using ComponentLoggerExtensions = Enterprise.Common.Logging.ComponentLoggerExtensions;

namespace Enterprise.Common.ActiveDirectory
{
	public sealed class LdapDcResolverAggregatorWithAvailabilitySelection : ILdapDcResolverWithAvailabilitySelector
	{
		private ILdapDcResolver _currentDcResolver;
		private readonly IComponentLogger _logger;
		private readonly ILdapDcResolver _configurableDcResolver;
		private readonly RefreshableLdapDcResolverWithCalculatedDc _calculatedDcResolver;

		public LdapDcResolverAggregatorWithAvailabilitySelection(
			ILdapDcResolver configurableDcResolver,
			RefreshableLdapDcResolverWithCalculatedDc calculatedDcResolver,
			IComponentLogger logger)
		{
			_calculatedDcResolver = calculatedDcResolver;
			_configurableDcResolver = configurableDcResolver;
			_logger = logger;
			// Must run here so that _currentDcResolver is set before any call to DcName or
			// TryResolveDc.
			SelectAvailableDomainController();
		}

		public string DcName
		{
			get { return _currentDcResolver.DcName; }
		}

		public bool TryResolveDc(string path, out string pathWithResolvedDc)
		{
			return _currentDcResolver.TryResolveDc(path, out pathWithResolvedDc);
		}

		public void SelectAvailableDomainController(bool forceRediscovery = false)
		{
			var selectedResolver = SelectResolver(forceRediscovery);
			// Compares object identity, so the first selection always logs. A refresh that changes
			// the computed controller's name while it is already current is not logged.
			if (!ReferenceEquals(_currentDcResolver, selectedResolver))
			{
				_currentDcResolver = selectedResolver;
				ComponentLoggerExtensions.WriteInformation(_logger, "Ldap path resolver is using '" + _currentDcResolver.DcName + "' Domain Controller");
			}
		}

		private ILdapDcResolver SelectResolver(bool forceRediscovery)
		{
			if (!string.IsNullOrEmpty(_configurableDcResolver.DcName)
				&& ActiveDirectoryHelper.IsDcAvailable(_configurableDcResolver, _logger))
			{
				return _configurableDcResolver;
			}

			// Passing forceRediscovery lets callers ask for a fresh controller lookup after a
			// failure.
			_calculatedDcResolver.RefreshDc(forceRediscovery);
			return _calculatedDcResolver;
		}
	}
}
