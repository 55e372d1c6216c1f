/*
 * Holds one period's counts as an immutable value; adding two periods sums each count separately,
 * so daily counts can be combined into a longer span.
 */
namespace Common.Dashboard
{
	/// <summary>
	/// Message counts of one dashboard period: the total and the four verdict groups.
	/// </summary>
	public struct VerdictStatistics
	{
		public VerdictStatistics(ulong total, ulong bad, ulong optionalBad, ulong good, ulong @unchecked)
		{
			Total = total;
			Bad = bad;
			OptionalBad = optionalBad;
			Good = good;
			Unchecked = @unchecked;
		}

		public ulong Total { get; }
		public ulong Bad { get; }
		public ulong OptionalBad { get; }
		public ulong Good { get; }
		public ulong Unchecked { get; }

		/// <summary>
		/// Total is summed as stored and is never recomputed from the four groups, so it need not
		/// equal their sum.
		/// </summary>
		public static VerdictStatistics operator +(VerdictStatistics first, VerdictStatistics second)
		{
			return new VerdictStatistics(first.Total + second.Total, first.Bad + second.Bad, first.OptionalBad + second.OptionalBad,
				first.Good + second.Good, first.Unchecked + second.Unchecked);
		}
	}
}
