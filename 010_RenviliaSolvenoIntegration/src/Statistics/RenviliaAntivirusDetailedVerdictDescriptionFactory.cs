/*
 * Maps each detailed antivirus verdict to a VerdictDescription with a fixed color and a localized
 * label, passing the per-period counts through untouched. The plugin container supplies this
 * factory to the antivirus detailed aggregator.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration.Statistics
{
	public class RenviliaAntivirusDetailedVerdictDescriptionFactory : IVerdictDescriptionFactory<RenviliaAntivirusDetailedStatisticsVerdict>
	{
		private readonly IResourceProvider _resourceProvider;

		public RenviliaAntivirusDetailedVerdictDescriptionFactory(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		/// <summary>
		/// Unlike the summary factory, this method has no Clean case, so only the four verdicts
		/// below produce a description. Each shares its color with the summary factory: orange,
		/// red, gray and brown.
		/// </summary>
		public VerdictDescription Create(RenviliaAntivirusDetailedStatisticsVerdict verdict, int[] amountPerPeriods)
		{
			switch (verdict)
			{
				case RenviliaAntivirusDetailedStatisticsVerdict.DetectedByAttachmentFiltering: return new VerdictDescription(KscColors.Orange, _resourceProvider.GetString_Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering(), amountPerPeriods);
				case RenviliaAntivirusDetailedStatisticsVerdict.InfectedOrSuspicious: return new VerdictDescription(KscColors.Red, _resourceProvider.GetString_Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious(), amountPerPeriods);
				case RenviliaAntivirusDetailedStatisticsVerdict.NotScannedByError: return new VerdictDescription(KscColors.Gray, _resourceProvider.GetString_Ksc_AvDetailedStatisticsVerdict_NotScannedByError(), amountPerPeriods);
				case RenviliaAntivirusDetailedStatisticsVerdict.PasswordProtected: return new VerdictDescription(KscColors.Brown, _resourceProvider.GetString_Ksc_AvDetailedStatisticsVerdict_PasswordProtected(), amountPerPeriods);
				// Any value other than the four cases throws InvalidEnumValueException.
				default: throw new InvalidEnumValueException(verdict);
			}
		}
	}
}
