using System;
using System.Linq;

namespace Enterprise.Backup.MetadataStore.MetadataFiltering
{
	/// <summary>
	/// A condition on the stored metadata.
	/// </summary>
	[Serializable]
	public abstract class MetadataFilteringExpression
	{
		public abstract bool IsMatch(Metadata metadata);
	}

	[Serializable]
	public sealed class EverythingMatchExpression : MetadataFilteringExpression
	{
		public override bool IsMatch(Metadata metadata)
		{
			return true;
		}
	}

	[Serializable]
	public sealed class NothingMatchExpression : MetadataFilteringExpression
	{
		public override bool IsMatch(Metadata metadata)
		{
			return false;
		}
	}

	/// <summary>
	/// Matches when every one of its expressions matches.
	/// </summary>
	[Serializable]
	public sealed class AndAggregatedExpression : MetadataFilteringExpression
	{
		private readonly MetadataFilteringExpression[] _expressions;

		public AndAggregatedExpression(params MetadataFilteringExpression[] expressions)
		{
			_expressions = expressions;
		}

		public override bool IsMatch(Metadata metadata)
		{
			return _expressions.All(expression => expression.IsMatch(metadata));
		}
	}

	/// <summary>
	/// Matches when any of its expressions matches.
	/// </summary>
	[Serializable]
	public sealed class OrAggregatedExpression : MetadataFilteringExpression
	{
		private readonly MetadataFilteringExpression[] _expressions;

		public OrAggregatedExpression(params MetadataFilteringExpression[] expressions)
		{
			_expressions = expressions;
		}

		public override bool IsMatch(Metadata metadata)
		{
			return _expressions.Any(expression => expression.IsMatch(metadata));
		}
	}

	/// <summary>
	/// Matches when the property's value is one of the values (an enumeration value compares as its number).
	/// </summary>
	[Serializable]
	public class EnumerationPredicate : MetadataFilteringExpression
	{
		private readonly string _propertyName;
		private readonly object[] _values;

		public EnumerationPredicate(string propertyName, object[] values)
		{
			_propertyName = propertyName;
			_values = values;
		}

		public override bool IsMatch(Metadata metadata)
		{
			object value = metadata.GetPropertyValue(_propertyName);
			return value != null && _values.Any(item => Equals(Normalize(item), Normalize(value)));
		}

		private static object Normalize(object value)
		{
			return value is Enum || value is int || value is long || value is short || value is byte ? (object)Convert.ToInt64(value) : value;
		}
	}

	/// <summary>
	/// Matches when the property's value lies from the lower bound (included) to the upper bound,
	/// the upper bound included only when asked.
	/// </summary>
	[Serializable]
	public sealed class RangePredicate : MetadataFilteringExpression
	{
		private readonly string _propertyName;
		private readonly object _from;
		private readonly object _to;
		private readonly bool _isUpperBoundIncluded;

		public RangePredicate(string propertyName, object from, object to, bool isUpperBoundIncluded)
		{
			_propertyName = propertyName;
			_from = from;
			_to = to;
			_isUpperBoundIncluded = isUpperBoundIncluded;
		}

		public override bool IsMatch(Metadata metadata)
		{
			object value = metadata.GetPropertyValue(_propertyName);
			if (value == null)
			{
				return false;
			}
			int fromComparison = Compare(value, _from);
			int toComparison = Compare(value, _to);
			return fromComparison >= 0 && (toComparison < 0 || (_isUpperBoundIncluded && toComparison == 0));
		}

		private static int Compare(object value, object bound)
		{
			if (value is DateTime && bound is DateTimeOffset)
			{
				return DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc).CompareTo(((DateTimeOffset)bound).UtcDateTime);
			}
			return ((IComparable)value).CompareTo(bound);
		}
	}

	/// <summary>
	/// Matches the objects whose AD object property is one of the given object GUIDs.
	/// </summary>
	[Serializable]
	public sealed class AdObjectsFilteringExpression : EnumerationPredicate
	{
		public AdObjectsFilteringExpression(string propertyName, Guid[] objectGuids)
			: base(propertyName, objectGuids.Cast<object>().ToArray())
		{
		}
	}
}
