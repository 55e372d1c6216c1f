/*
 * A chart entry for one verdict with a color, per-period counts and a name followed by the total,
 * so "Name" with {2, 3} becomes "Name 5".
 */
using System.Drawing;
using System.Linq;

namespace Enterprise.Ksc.Integration.Statistics
{
	public sealed class VerdictDescription
	{
		public VerdictDescription(Color color, string name, int[] amountPerPeriods)
		{
			Color = color;
			Name = string.Format("{0} {1}", name, amountPerPeriods.Sum());
			AmountPerPeriods = amountPerPeriods;
		}

		public Color Color { get; }
		public string Name { get; }
		public int[] AmountPerPeriods { get; }
	}
}
