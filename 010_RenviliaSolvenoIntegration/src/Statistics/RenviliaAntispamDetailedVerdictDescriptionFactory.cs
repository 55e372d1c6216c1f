/*
 * Turns each detailed antispam verdict into a chart description with a fixed color and a localized
 * label. The per-period counts are passed through unchanged. Every verdict gets its own color, so
 * chart series stay distinguishable.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaAntispamDetailedVerdictDescriptionFactory : IVerdictDescriptionFactory<RenviliaAntispamDetailedStatisticsVerdict>
	{
		private readonly IResourceProvider _resourceProvider;

		public RenviliaAntispamDetailedVerdictDescriptionFactory(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		/// <summary>
		/// Each case returns at once. amountPerPeriods is not copied or checked here.
		/// </summary>
		public VerdictDescription Create(RenviliaAntispamDetailedStatisticsVerdict verdict, int[] amountPerPeriods)
		{
			switch (verdict)
			{
				case RenviliaAntispamDetailedStatisticsVerdict.Spam:
					return new VerdictDescription(KscColors.Red,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Spam(), amountPerPeriods);

				case RenviliaAntispamDetailedStatisticsVerdict.ProbableSpam:
					return new VerdictDescription(KscColors.Purple,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_ProbableSpam(), amountPerPeriods);
				case RenviliaAntispamDetailedStatisticsVerdict.Formal:
					return new VerdictDescription(KscColors.Blue,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Formal(), amountPerPeriods);

				case RenviliaAntispamDetailedStatisticsVerdict.Blacklisted:
					return new VerdictDescription(KscColors.DeepPurple,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Blacklisted(), amountPerPeriods);
				case RenviliaAntispamDetailedStatisticsVerdict.Trusted:
					return new VerdictDescription(KscColors.Turquoise,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Trusted(), amountPerPeriods);
				case RenviliaAntispamDetailedStatisticsVerdict.MassMail:
					return new VerdictDescription(KscColors.Brown,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_MassMail(), amountPerPeriods);
				case RenviliaAntispamDetailedStatisticsVerdict.Phishing:
					return new VerdictDescription(KscColors.Orange,
						_resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Phishing(), amountPerPeriods);

				// Errors during scanning are shown in gray under the "Unchecked" label, matching
				// the mapping of not-analyzed and time-limit results in the statistics provider.
				case RenviliaAntispamDetailedStatisticsVerdict.NotScannedByError:
					return new VerdictDescription(KscColors.Gray, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Unchecked(),
						amountPerPeriods);
				default:
					// Any verdict without a case throws. A new verdict needs a case here as well
					// as a mapping in the detailed antispam statistics provider.
					throw new InvalidEnumValueException(verdict);
			}
		}
	}
}
