using System;
using System.Collections.Generic;
using System.Globalization;

namespace Enterprise.Notifications.Providers
{
	/// <summary>
	/// Gives the values of a fixed set of named entities.
	/// </summary>
	public class EntityValueProvider : IEntityValueProvider
	{
		private readonly IDictionary<string, string> _values;

		public EntityValueProvider(IDictionary<string, string> values)
		{
			_values = values;
		}

		public bool TryGetValue(string entity, out string value)
		{
			return _values.TryGetValue(entity, out value);
		}
	}

	/// <summary>
	/// Asks its providers in turn; the first that knows an entity gives its value.
	/// </summary>
	public sealed class SingleHandlingAggregatedEntityValueProvider : IEntityValueProvider
	{
		private readonly IEntityValueProvider[] _providers;

		public SingleHandlingAggregatedEntityValueProvider(params IEntityValueProvider[] providers)
		{
			_providers = providers;
		}

		public bool TryGetValue(string entity, out string value)
		{
			foreach (var provider in _providers)
			{
				if (provider.TryGetValue(entity, out value))
					return true;
			}
			value = null;
			return false;
		}
	}

	/// <summary>
	/// The date and time a report was made: entities ReportCreationDate and ReportCreationTime.
	/// </summary>
	public static class TimeOfReportGenerationEntitiesValueProviderFactory
	{
		public static IEntityValueProvider CreateEntitiesValueProvider(DateTimeOffset localCreationDate, DateTimeFormatInfo dateTimeFormat)
		{
			return new EntityValueProvider(new Dictionary<string, string>
			{
				{ "ReportCreationDate", localCreationDate.ToString("d", dateTimeFormat) },
				{ "ReportCreationTime", localCreationDate.ToString("t", dateTimeFormat) }
			});
		}
	}
}
