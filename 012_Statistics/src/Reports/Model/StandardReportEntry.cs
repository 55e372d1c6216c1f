/*
 * Models one report row whose Size and Percentage setters also rebuild the display strings
 * SizeInMegabytes and PercentageText, using the providers given at construction. Those strings
 * have public setters, so a caller can blank or replace them after the numbers are set.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Statistics.Reports.Model
{
	[Serializable]
	public class StandardReportEntry : IEquatable<StandardReportEntry>
	{
		/// <summary>
		/// The providers are not serialized, so a deserialized entry formats with the current
		/// culture and, lacking a resource provider, appends no unit text.
		/// </summary>
		[NonSerialized]
		private readonly IResourceProvider _resourceProvider;
		[NonSerialized]
		private readonly IFormatProvider _regionalSettingsProvider;

		private long _size;
		private decimal _percentage;

		private const long BytesInMegabytes = 1048576L;
		private const string NonBreakingSpaceCharacter = "&#160;";

		public StandardReportEntry()
		{
		}

		public StandardReportEntry(IResourceProvider resourceProvider, IFormatProvider regionalSettingsProvider)
		{
			_resourceProvider = resourceProvider;
			_regionalSettingsProvider = regionalSettingsProvider;

			// Runs the Size setter once so that SizeInMegabytes shows zero with its unit from the
			// start.
			EnsureAllCalculatedPropertiesInitializedToConsistentValues();
		}

		private void EnsureAllCalculatedPropertiesInitializedToConsistentValues()
		{
			Size = 0;
		}

		public string Name { get; set; }
		public long Count { get; set; }

		public long Size
		{
			get
			{
				return _size;
			}

			set
			{
				_size = value;

				// Example: 1572864 bytes divided by 1048576 gives 1.5 and shows as "1.5&#160;"
				// plus the unit. The format drops trailing zeros, so 0 bytes shows as "0".
				SizeInMegabytes = ((double) _size / BytesInMegabytes).ToString("0.##", _regionalSettingsProvider)
				                  + NonBreakingSpaceCharacter + (_resourceProvider == null ? null : ResourcesStringsResourceProviderHelper.GetString_Statistics_Mb(_resourceProvider));
			}
		}

		public decimal Percentage
		{
			get
			{
				return _percentage;
			}

			set
			{
				_percentage = value;

				// Zero shows as "0%"; other values keep one decimal, so 12.34 becomes "12.3%" with
				// the provider's decimal separator.
				PercentageText = (_percentage == decimal.Zero ? "0" : _percentage.ToString("0.0", _regionalSettingsProvider)) + "%";
			}
		}

		public string PercentageText { get; set; }
		public string SizeInMegabytes { get; set; }

		/// <summary>
		/// Compares the name and the three numbers; the derived display strings play no part in
		/// equality.
		/// </summary>
		public bool Equals(StandardReportEntry other)
		{
			return other != null && Name == other.Name && Count == other.Count && Size == other.Size && Percentage == other.Percentage;
		}

		public override string ToString()
		{
			return string.Format("{0}(Count={1}, Size={2}, Percentage={3})",
				Name ?? "(null)", Count, Size, Percentage);
		}
	}
}
