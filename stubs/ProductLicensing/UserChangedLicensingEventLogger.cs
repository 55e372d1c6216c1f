// Stand-in for the product's licence-change event logger (Enterprise.Common.Licensing), not in this repo:
// it writes the one entry the connector's licence provider asks for to the component log.
using Enterprise.Common.Logging;

namespace Enterprise.Common.Licensing
{
	public class UserChangedLicensingEventLogger
	{
		private readonly IComponentLogger _logger;

		public UserChangedLicensingEventLogger(IComponentLogger logger)
		{
			_logger = logger;
		}

		public void LogLicenseWasChangedByKsc()
		{
			_logger.WriteInformation("The licence was changed by the administration server.");
		}
	}
}
