/*
 * Turns each antispam summary verdict into a VerdictDescription that holds a fixed display color,
 * a localized label from the resource provider, and the caller's per-period counts, which are
 * passed through unchanged. The plugin container gives this factory to the antispam summary
 * aggregator.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaAntispamVerdictDescriptionFactory : IVerdictDescriptionFactory<RenviliaAntispamSummaryStatisticsVerdict>
	{
		/// <summary>
		/// Source of every label string. It is queried on each Create call rather than cached, so
		/// labels reflect whatever the provider returns at that moment.
		/// </summary>
		private readonly IResourceProvider _resourceProvider;

		public RenviliaAntispamVerdictDescriptionFactory(IResourceProvider resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		/// <summary>
		/// amountPerPeriods is handed to the description as is, with no null or length check. For
		/// example, Spam with [3, 5] yields a red description carrying the spam label and the
		/// counts [3, 5].
		/// </summary>
		public VerdictDescription Create(RenviliaAntispamSummaryStatisticsVerdict verdict, int[] amountPerPeriods)
		{
			switch (verdict)
			{
				case RenviliaAntispamSummaryStatisticsVerdict.Clean:
					return new VerdictDescription(KscColors.Green, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Clean(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.Spam:
					return new VerdictDescription(KscColors.Red, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Spam(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.ProbableSpam:
					return new VerdictDescription(KscColors.Purple, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_ProbableSpam(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.Formal:
					return new VerdictDescription(KscColors.Blue, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Formal(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.Blacklisted:
					return new VerdictDescription(KscColors.DeepPurple, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Blacklisted(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.Trusted:
					return new VerdictDescription(KscColors.Turquoise, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Trusted(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.MassMail:
					return new VerdictDescription(KscColors.Brown, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_MassMail(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.Phishing:
					return new VerdictDescription(KscColors.Orange, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Phishing(), amountPerPeriods);
				case RenviliaAntispamSummaryStatisticsVerdict.NotScannedByError:
					// NotScannedByError takes the Unchecked label. This matches the antispam
					// provider, which lists the Unchecked and HamMaybe source verdicts under this
					// value.
					return new VerdictDescription(KscColors.Gray, _resourceProvider.GetString_Ksc_AntispamStatisticsVerdict_Unchecked(), amountPerPeriods);
				default:
					// A value with no case, such as an integer cast to the enum, throws instead of
					// producing an entry with no color or label.
					throw new InvalidEnumValueException(verdict);
			}
		}
	}
}
