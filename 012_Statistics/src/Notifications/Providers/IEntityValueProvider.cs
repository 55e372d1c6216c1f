using System.Collections.Generic;

namespace Enterprise.Notifications.Providers
{
	/// <summary>
	/// Gives the values of named entities that templates mention.
	/// </summary>
	public interface IEntityValueProvider
	{
		bool TryGetValue(string entity, out string value);
	}

	/// <summary>
	/// The given values first, then those of the wrapped provider.
	/// </summary>
	public sealed class EntitiesProviderAggregatorWrapper : IEntityValueProvider
	{
		private readonly IEntityValueProvider _provider;
		private readonly IDictionary<string, string> _values;

		public EntitiesProviderAggregatorWrapper(IEntityValueProvider provider, IDictionary<string, string> values)
		{
			_provider = provider;
			_values = values;
		}

		public bool TryGetValue(string entity, out string value)
		{
			return _values.TryGetValue(entity, out value) || (_provider != null && _provider.TryGetValue(entity, out value));
		}
	}
}
