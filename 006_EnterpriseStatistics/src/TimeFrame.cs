/*
 * Holds an immutable time range with a quantum. The constructor guards keep From from falling
 * after To, keep the quantum from being negative, and allow a zero quantum only for an empty
 * range. Equality and hashing compare all three values.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;

using Enterprise.Common;

namespace Enterprise.Statistics
{
	/// <summary>
	/// Represents a timeline <see cref="From"/>-<see cref="To"/> with <see cref="Quantum"/> , i.e. period of time during which any data aggregated into this timeline has special meaning that is useful
	/// for building statistics and reports.
	/// </summary>
	[Serializable]
	public struct TimeFrame
	{
		public TimeFrame(DateTimeOffset from, DateTimeOffset to, TimeSpan quantum)
			: this()
		{
			Guard.CheckTrue(from <= to, "from <= to");
			Guard.CheckTrue(quantum >= TimeSpan.Zero, "quantum >= 0");
			// Example: from equal to to with a zero quantum passes, while from earlier than to
			// with a zero quantum throws.
			Guard.CheckTrue(quantum != TimeSpan.Zero || from == to, "quantum != 0 || from == to");

			From = from;
			To = to;
			Quantum = quantum;
		}

		static TimeFrame()
		{
			// Note: ordinary MinValue for DateTime (and therefore DateTimeOffset) is not suitable
			// for storing to DB due to different ranges for different target frameworks/app versions/DB versions.
			// We use MSSQL MinValue as "the bottom line of values that can be put to the DB".
			SqlDateTime sqlMinValue = SqlDateTime.MinValue;

			// Timestamps can be passed between machines, so UTC timezone is useful here...
			MinimumStatisticsIntervalDateTime = (DateTimeOffset)DateTime.SpecifyKind(sqlMinValue.Value, DateTimeKind.Utc);
		}

		/// <summary>
		/// Spans from the shared lower bound up to to, with the quantum equal to the whole span. A
		/// to earlier than that bound fails the from &lt;= to check.
		/// </summary>
		public TimeFrame(DateTimeOffset to)
			: this(MinimumStatisticsIntervalDateTime, to, to - MinimumStatisticsIntervalDateTime)
		{}

		private static readonly DateTimeOffset MinimumStatisticsIntervalDateTime;

		public DateTimeOffset From
		{
			get;
		}

		public DateTimeOffset To
		{
			get;
		}

		public TimeSpan Quantum
		{
			get;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(from={0}, to={1}, quantum={2})", From, To, Quantum);
		}

		public override bool Equals(object obj)
		{
			if (!(obj is TimeFrame))
			{
				return false;
			}

			TimeFrame other = (TimeFrame)obj;
			// DateTimeOffset equality compares instants, so the same moment written with different
			// offsets counts as equal here, which matches its hash code.
			return From == other.From && To == other.To && Quantum == other.Quantum;
		}

		public override int GetHashCode()
		{
			// Unchecked lets the multiply-and-xor combination wrap on overflow instead of
			// throwing.
			unchecked
			{
				int result = From.GetHashCode();
				result = (result * 397) ^ To.GetHashCode();
				result = (result * 397) ^ Quantum.GetHashCode();
				return result;
			}
		}

		public static bool operator ==(TimeFrame frame1, TimeFrame frame2)
		{
			return frame1.Equals(frame2);
		}

		public static bool operator !=(TimeFrame frame1, TimeFrame frame2)
		{
			return !frame1.Equals(frame2);
		}
	}
}
