using System;
using Statistics.Reports;

namespace BusinessRules.Scanning
{
	/// <summary>
	/// Tells the antivirus verdict codes that statistics may hold.
	/// </summary>
	public static class BusinessRulesAntivirusVerdictValueValidator
	{
		public static bool IsKnownAntivirusVerdict(int verdict)
		{
			return Enum.IsDefined(typeof(AntivirusStatisticsVerdict), verdict);
		}
	}
}
