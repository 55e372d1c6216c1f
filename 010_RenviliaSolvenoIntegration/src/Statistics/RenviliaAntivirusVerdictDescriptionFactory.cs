/*
 * Maps each antivirus summary verdict to a VerdictDescription that pairs a fixed color and a
 * localized label with the caller's per-period counts. The plugin container gives this factory to
 * the antivirus summary aggregator.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaAntivirusVerdictDescriptionFactory : IVerdictDescriptionFactory<RenviliaAntivirusSummaryStatisticsVerdict>
	{
		private readonly IResourceProvider _resourceProvider;

		public RenviliaAntivirusVerdictDescriptionFactory(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		/// <summary>
		/// Five verdicts are handled: Clean in green, plus the four that the detailed factory
		/// covers, with the same colors. Keep both factories in step when changing a color. For
		/// example, Clean with [10, 0, 4] gives a green entry with those three counts.
		/// </summary>
		public VerdictDescription Create(RenviliaAntivirusSummaryStatisticsVerdict verdict, int[] amountPerPeriods)
		{
			switch (verdict)
			{
				case RenviliaAntivirusSummaryStatisticsVerdict.Clean: return new VerdictDescription(KscColors.Green, _resourceProvider.GetString_Ksc_AvSummaryStatisticsVerdict_Clean(), amountPerPeriods);
				case RenviliaAntivirusSummaryStatisticsVerdict.DetectedByAttachmentFiltering: return new VerdictDescription(KscColors.Orange, _resourceProvider.GetString_Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering(), amountPerPeriods);
				case RenviliaAntivirusSummaryStatisticsVerdict.InfectedOrSuspicious: return new VerdictDescription(KscColors.Red, _resourceProvider.GetString_Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious(), amountPerPeriods);
				case RenviliaAntivirusSummaryStatisticsVerdict.NotScannedByError: return new VerdictDescription(KscColors.Gray, _resourceProvider.GetString_Ksc_AvSummaryStatisticsVerdict_NotScannedByError(), amountPerPeriods);
				case RenviliaAntivirusSummaryStatisticsVerdict.PasswordProtected: return new VerdictDescription(KscColors.Brown, _resourceProvider.GetString_Ksc_AvSummaryStatisticsVerdict_PasswordProtected(), amountPerPeriods);
				// A value outside the five cases throws rather than falling back to a default
				// color.
				default: throw new InvalidEnumValueException(verdict);
			}
		}
	}
}
