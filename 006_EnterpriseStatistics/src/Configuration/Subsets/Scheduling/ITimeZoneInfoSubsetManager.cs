using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Subsets.Scheduling
{
	/// <summary>
	/// A time zone as the settings keep it: by its id.
	/// </summary>
	public interface ITimeZoneInfoSubset
	{
		string TimeZoneId { get; }
	}

	/// <summary>
	/// Turns a time zone of the settings into the time zone and the clock of that zone.
	/// </summary>
	public interface ITimeZoneInfoSubsetManager
	{
		TimeZoneInfo GetTimeZoneFromSubset(ITimeZoneInfoSubset timeZone);

		ICurrentTimeProvider GetTimeProviderForTimeZone(ITimeZoneInfoSubset timeZone);
	}

	public sealed class TimeZoneInfoSubsetManager : ITimeZoneInfoSubsetManager
	{
		private readonly ICurrentTimeProviderFactory _currentTimeProviderFactory;

		public TimeZoneInfoSubsetManager(ICurrentTimeProviderFactory currentTimeProviderFactory)
		{
			_currentTimeProviderFactory = currentTimeProviderFactory;
		}

		public TimeZoneInfo GetTimeZoneFromSubset(ITimeZoneInfoSubset timeZone)
		{
			return TimeZoneInfo.FindSystemTimeZoneById(timeZone.TimeZoneId);
		}

		public ICurrentTimeProvider GetTimeProviderForTimeZone(ITimeZoneInfoSubset timeZone)
		{
			return _currentTimeProviderFactory.CreateCurrentTimeProvider(GetTimeZoneFromSubset(timeZone));
		}
	}
}
