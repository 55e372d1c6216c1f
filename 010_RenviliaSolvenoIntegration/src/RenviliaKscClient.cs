/*
 * Adapts the base KSC client to this product by sending each request to a provider held in the
 * parameters object. Calls are wrapped in the base ExecuteWithExceptionHandling, and most of them
 * pass a fallback: an empty status object, false, or serialized empty statistics. Statistics
 * requests pick a provider and a serializer by dashboard id. Unknown ids return false and an empty
 * string.
 */
using System.Linq;
using Common;
using Enterprise.Common.Collections;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration
{
	public sealed class RenviliaKscClient : KscClient, IRenviliaKscClient
	{
		/// <summary>
		/// Kept with its derived type because the base constructor only receives it cast to
		/// KscClientParameters, and the product-specific providers are read from here.
		/// </summary>
		private readonly RenviliaKscClientParameters _parameters;

		public RenviliaKscClient(RenviliaKscClientParameters parameters) : base((KscClientParameters) parameters)
		{
			_parameters = parameters;
		}

		#region ComponentsStatus

		public RenviliaComponentsStatusInfo GetComponentsStatusInfo()
		{
			// If the status provider throws, the caller gets a default-constructed status object
			// instead of the exception.
			return ExecuteWithExceptionHandling(
				GetComponentsStatusInfoImpl,
				exception => new RenviliaComponentsStatusInfo());
		}

		private RenviliaComponentsStatusInfo GetComponentsStatusInfoImpl()
		{
			IRenviliaKscComponentsStatusProvider statusProvider = _parameters.KscComponentsStatusProvider;
			return statusProvider.GetComponentsStatusInfo();
		}

		#endregion

		#region License

		public bool IsActivationCodeApplicable(string activationCode)
		{
			// A failed check reports the code as not applicable.
			return ExecuteWithExceptionHandling(() => _parameters.KscLicenseProvider.IsActivationCodeApplicable(activationCode),
				exception => false);
		}

		public void ApplyActivationCode(string activationCode)
		{
			// No fallback is passed here, unlike the other wrapped calls.
			ExecuteWithExceptionHandling(() => _parameters.KscLicenseProvider.ApplyActivationCode(activationCode));
		}

		#endregion

		#region Updates

		public override Enterprise.Ksc.Integration.Updater.UpdaterConfiguration GetUpdaterConfiguration()
		{
			// Union drops duplicates across the three lists and keeps first-seen order: antispam,
			// then antiphishing, then antivirus.
			string[] allComponents = Constants.AntispamUpdatedComponents.Union(Constants.AntiphishingUpdatedComponents).Union(Constants.AntivirusUpdatedComponents).ToArray();
			// With components ["A","B"] this yields
			// ["RETR1901","RETR1901_A","RETR1901_B","A","B"], so the bare prefix comes first, then
			// every prefixed name, then every plain name.
			string[] signatures = "RETR1901".Yield().Concat(allComponents.Select(component => "RETR1901_" + component)).Concat(allComponents).ToArray();

			return new Enterprise.Ksc.Integration.Updater.UpdaterConfiguration(Constants.UpdaterApplicationName, signatures);
		}

		#endregion

		#region Statistics

		public override bool TryGetStatistics(string dashboardId, System.DateTime start, System.DateTime end, out string statistics)
		{
			// Assigned before the switch so the out parameter is set on the default branch too.
			statistics = string.Empty;
			switch (dashboardId)
			{
				case "AvSummaryStatistics":
					// The fallback serializes an empty statistics object with the same serializer
					// type, so a recognized dashboard still returns true with a document.
					statistics = ExecuteWithExceptionHandling(
						() => _parameters.ConnectorAntivirusStatisticsProvider.GetSerializedStatistics(start, end),
						exception => _parameters.AntivirusStatisticSerializer.Serialize(new RenviliaAntivirusStatistics(), false));
					return true;

				case "AvDetailedStatistics":
					statistics = ExecuteWithExceptionHandling(
						() => _parameters.ConnectorAntivirusDetailedStatisticsProvider.GetSerializedStatistics(start, end),
						exception => _parameters.AntivirusDetailedStatisticSerializer.Serialize(new RenviliaAntivirusDetailedStatistics(), false));
					return true;

				case "AsSummaryStatistics":
					statistics = ExecuteWithExceptionHandling(
						() => _parameters.ConnectorAntispamStatisticsProvider.GetSerializedStatistics(start, end),
						exception => _parameters.AntispamStatisticSerializer.Serialize(new RenviliaAntispamStatistics(), false));
					return true;

				case "AsDetailedStatistics":
					statistics = ExecuteWithExceptionHandling(
						() => _parameters.СonnectorAntispamDetailedStatisticsProvider.GetSerializedStatistics(start, end),
						exception => _parameters.AntispamDetailedStatisticSerializer.Serialize(new RenviliaAntispamDetailedStatistics(), false));
					return true;

				default:
					// The id matches none of the four dashboards: false, and statistics stays
					// empty.
					return false;
			}
		}

		#endregion
	}
}
