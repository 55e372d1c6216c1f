/*
 * Builds a human-readable report of what changed between two versions of a subset. GetDifference
 * resolves both objects to their subset interface. The recursive Compare then walks primitives,
 * sensitive values, collections and nested objects, reporting into a CompareResultBuilder whose
 * scopes nest once per property or changed collection item. The Format family builds
 * ValueDescriber trees for items added to or deleted from collections, applying the same naming
 * and sensitivity rules. Per-property item formatters, per-interface item describers and
 * suppressed subset types all come in through the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.Reflection;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration
{
	public sealed class SubsetsDifferenceProvider : ISubsetsDifferenceProvider
	{
		private readonly ISubsetTypeManager _typeManager;
		private readonly IXmlSubsetSerializerProvider _subsetSerializerProvider;
		/// <summary>
		/// For listed collection properties, each item is rendered as one text instead of the
		/// default nested description; keys are matched against properties found on the subset
		/// interfaces.
		/// </summary>
		private readonly Dictionary<PropertyInfo, Func<object, string>> _specialCollectionFormatters;
		/// <summary>
		/// Keyed by item interface type; supplies the identity used to match items between the two
		/// versions and the name shown for a changed item.
		/// </summary>
		private readonly Dictionary<Type, ICollectionItemDescriber> _identifiableItemDescribers;
		/// <summary>
		/// Interface types whose changes are never reported; GetDifference returns an empty string
		/// for them.
		/// </summary>
		private readonly Type[] _suppressedSubsetTypes;

		public SubsetsDifferenceProvider(
			ISubsetTypeManager typeManager,
			IXmlSubsetSerializerProvider subsetSerializerProvider,
			Dictionary<PropertyInfo, Func<object, string>> specialCollectionPropertyFormatters,
			Dictionary<Type, ICollectionItemDescriber> identifiableItemDescribers,
			Type[] suppressedSubsetTypes)
		{
			_typeManager = typeManager;
			_subsetSerializerProvider = subsetSerializerProvider;
			_specialCollectionFormatters = specialCollectionPropertyFormatters;
			_identifiableItemDescribers = identifiableItemDescribers;
			_suppressedSubsetTypes = suppressedSubsetTypes;
		}

		public string GetDifference(object left, object right)
		{
			// Comparison runs against the subset interface, so only members declared on it and its
			// base interfaces are examined.
			Type lType = _typeManager.GetImplementedInterface(left.GetType());
			Type rType = _typeManager.GetImplementedInterface(right.GetType());

			Guard.CheckTrue<ArgumentException>(lType == rType, () => new ArgumentException("Left and right are of different types."));

			if (_suppressedSubsetTypes.Contains(lType))
			{
				return string.Empty;
			}

			CompareResultBuilder resultBuilder = new CompareResultBuilder();
			// The top level is not sensitive and uses plain ToString formatting; property-specific
			// formatters take over further down in CompareProperty.
			Compare(left, right, lType, resultBuilder, false, DefaultFormatValue, DefaultFormat);
			return resultBuilder.GetResult();
		}

		/// <summary>
		/// Dispatches on shape: primitives are compared by text, other sensitive values by serialized
		/// text, generic collections by item identity, and anything else property by property.
		/// Null on either side throws, so a property that is null in one version stops the whole
		/// comparison.
		/// </summary>
		private void Compare(object left, object right, Type interfaceType, CompareResultBuilder resultBuilder, bool isSensitive, Func<object, string> formatPropertyValue, Func<object, ValueDescriber> formatItem)
		{
			Guard.CheckTrue<InvalidOperationException>(left != null && right != null, () => new InvalidOperationException("Null values are not supported."));
			// Runtime types must match exactly, not just the interface, so two different
			// implementation classes are rejected here.
			Guard.CheckTrue<ArgumentException>(left.GetType() == right.GetType(), () => new ArgumentException("Left and right are to be of same type."));

			if (left.GetType().IsPrimitiveType())
			{
				ComparePrimitives(left, right, resultBuilder, isSensitive, formatPropertyValue);
			}
			else if (isSensitive)
			{
				// Any non-primitive sensitive value is reduced to serialized text, so only the
				// fact of a change reaches the result, never its content.
				ComparePrimitives(SerializeSensitive(left, interfaceType), SerializeSensitive(right, interfaceType), resultBuilder, true, formatPropertyValue);
			}
			else if (interfaceType.IsGenericCollection())
			{
				// interfaceType is the declared property type here, so a collection is recognised
				// by its declaration and its value must implement IObjectList.
				CompareCollections((IObjectList)left, (IObjectList)right, resultBuilder, formatItem);
			}
			else
			{
				CompareObjectProperties(left, right, interfaceType, resultBuilder);
			}
		}

		private static void ComparePrimitives(object left, object right, CompareResultBuilder resultBuilder, bool isSensitive, Func<object, string> formatPropertyValue)
		{
			// Line endings are normalized, so "a\r\nb" and "a\nb" count as equal and report
			// nothing.
			if (Normalize(left.ToString()) != Normalize(right.ToString()))
			{
				if (isSensitive)
				{
					// Only the fact of a sensitive difference is recorded; neither value is passed
					// on.
					resultBuilder.SensitiveDifferenceDetected();
				}
				else
				{
					resultBuilder.PrimitiveDifferenceDetected(left, right, formatPropertyValue);
				}
			}
		}

		private string SerializeSensitive(object value, Type interfaceType)
		{
			if (interfaceType.IsGenericCollection())
			{
				// A sensitive collection becomes one text with each item serialized on its own
				// line, so an added, removed, reordered or edited item all show as a difference.
				return string.Join("\n", ((IObjectList)value).Cast<object>().Select(Serialize));
			}

			return Serialize(value);
		}

		private static string Normalize(string value)
		{
			return value.Replace("\r\n", "\n");
		}

		private void CompareObjectProperties(object left, object right, Type interfaceType, CompareResultBuilder resultBuilder)
		{
			foreach (var property in GetAllProperties(interfaceType))
			{
				CompareProperty(interfaceType, left, right, property, resultBuilder);
			}
		}

		private void CompareCollections(IObjectList left, IObjectList right, CompareResultBuilder resultBuilder, Func<object, ValueDescriber> formatItem)
		{
			ICollectionItemDescriber itemDescriber = GetItemDescriber(left.ElementType);
			var rightEnumerable = right.Cast<object>().ToArray();
			var leftEnumerable = left.Cast<object>().ToArray();
			// Items are matched by identifier, not by position: added items are right items whose
			// identifier appears nowhere on the left, and deleted items are the reverse. Each
			// check scans the other side, so the cost grows with the product of the two lengths.
			// Example: identifiers left [A, B] and right [B, C] give deleted A and added C, and B
			// is paired below.
			var addedItems = rightEnumerable.Where(rightItem => leftEnumerable.All(leftItem => !ItemsHaveSameIdentifier(leftItem, rightItem, itemDescriber))).ToArray();
			var deletedItems = leftEnumerable.Where(leftItem => rightEnumerable.All(rightItem => !ItemsHaveSameIdentifier(leftItem, rightItem, itemDescriber))).ToArray();

			// Deletions are reported before additions.
			if (deletedItems.Any())
			{
				resultBuilder.ElementsDeleted(deletedItems.Select(formatItem));
			}
			if (addedItems.Any())
			{
				resultBuilder.ElementsAdded(addedItems.Select(formatItem));
			}

			// Each right item is paired with the first left item sharing its identifier, and pairs
			// whose serialized forms are equal are dropped. With the default describer the
			// identifier is the serialized text itself, so matched pairs are always equal, and a
			// changed item shows only as one deletion plus one addition.
			var itemPairs =
				rightEnumerable.Select(
					rightItem =>
					new
					{
						Left = leftEnumerable.FirstOrDefault(leftItem => ItemsHaveSameIdentifier(leftItem, rightItem, itemDescriber)), Right = rightItem
					}).Where(pair => pair.Left != null).Where(pair => Serialize(pair.Left) != Serialize(pair.Right)).ToArray();

			foreach (var item in itemPairs)
			{
				// The nested comparison uses the item's own interface and restarts with default
				// formatting, not the collection property's special item formatter.
				Type itemInterfaceType = _typeManager.GetImplementedInterface(item.Left.GetType());
				resultBuilder.ScopeStarted(itemDescriber.GetHumanReadableName(item.Left));
				Compare(item.Left, item.Right, itemInterfaceType, resultBuilder, false, DefaultFormatValue, DefaultFormat);
				resultBuilder.ScopeFinished();
			}
		}

		/// <summary>
		/// Primitive items, and item types with no registered describer, fall back to identity by
		/// serialized text.
		/// </summary>
		private ICollectionItemDescriber GetItemDescriber(Type itemType)
		{
			if (itemType.IsPrimitiveType())
			{
				return DefaultItemDescriber;
			}

			Type actualType = _typeManager.GetImplementedInterface(itemType);
			if (!_identifiableItemDescribers.ContainsKey(actualType))
			{
				return DefaultItemDescriber;
			}

			return _identifiableItemDescribers[actualType];
		}

		private static bool ItemsHaveSameIdentifier(object left, object right, ICollectionItemDescriber itemDescriber)
		{
			return itemDescriber.GetIdentifier(left).Equals(itemDescriber.GetIdentifier(right));
		}

		private void CompareProperty(Type interfaceType, object left, object right, PropertyInfo property, CompareResultBuilder compareResultBuilder)
		{
			// Properties marked SuppressPropertyAudit are left out without opening a scope.
			if (ShouldPropertyBeSkipped(property))
			{
				return;
			}

			compareResultBuilder.ScopeStarted(GetPropertyName(interfaceType, property));

			Func<object, ValueDescriber> itemFormatter = _specialCollectionFormatters.ContainsKey(property)
				? CollectionItemFormatter(property)
				: (Func<object, ValueDescriber>)DefaultFormat;

			object lValue = property.GetValue(left, null);
			object rValue = property.GetValue(right, null);

			bool isSensitive = property.HasCustomAttribute<SensitiveInformationAttribute>();

			// The property's declared type decides how the values are compared, and primitive
			// changes are worded through FormatPropertyValue.
			Compare(lValue, rValue, property.PropertyType, compareResultBuilder, isSensitive, value => FormatPropertyValue(property, value), itemFormatter);

			compareResultBuilder.ScopeFinished();
		}

		private static bool ShouldPropertyBeSkipped(MemberInfo property)
		{
			return property.HasCustomAttribute<SuppressPropertyAuditAttribute>();
		}

		private static string GetPropertyName(Type interfaceType, PropertyInfo property)
		{
			// Name precedence: first an override declared on the interface being compared, then
			// the property's own user-friendly name, then the raw property name.
			string overriddenPropertyName = GetOverriddenPropertyName(interfaceType, property);

			if (overriddenPropertyName.IsNotBlank())
			{
				return overriddenPropertyName;
			}

			return
				property.HasCustomAttribute<PropertyUserFriendlyNameAttribute>()
					? property.GetCustomAttribute<PropertyUserFriendlyNameAttribute>().UserFriendlyName
					: property.Name;
		}

		private static string GetOverriddenPropertyName(Type interfaceType, PropertyInfo property)
		{
			if (interfaceType.HasCustomAttribute<OverrideInheritedPropertyUserFriendlyNameAttribute>())
			{
				IEnumerable<OverrideInheritedPropertyUserFriendlyNameAttribute> attributes = interfaceType.GetCustomAttributes<OverrideInheritedPropertyUserFriendlyNameAttribute>();
				// Overrides match on property name only, which lets an interface rename a property
				// it inherits; a blank result falls through in GetPropertyName.
				return attributes.Where(attribute => attribute.PropertyName == property.Name).Select(attribute => attribute.FriendlyName).FirstOrDefault() ?? string.Empty;
			}

			return string.Empty;
		}

		private static string FormatPropertyValue(PropertyInfo property, object value)
		{
			// The first user-friendly value attribute that accepts the value supplies the text.
			foreach (var attribute in property.GetCustomAttributes<PropertyUserFriendlyValueAttribute>())
			{
				string userFriendly;
				if (attribute.TryGetUserFriendlyValue(value, out userFriendly))
				{
					return userFriendly;
				}
			}
			var valueType = value.GetType();
			if(valueType.IsEnum)
			{
				string name = value.ToString();
				// An enum value is looked up as a field by its ToString name. A combined flags
				// value such as "Read, Write" names no field, so info is null and the code falls
				// back to plain ToString.
				var info = valueType.GetField(name);

				if(info != null && info.HasCustomAttribute<EnumUserFriendlyValueAttribute>())
				{
					return info.GetCustomAttribute<EnumUserFriendlyValueAttribute>().UserFriendlyValue;
				}
			}

			return value.ToString();
		}

		/// <summary>
		/// A new describer is created on each access; it both identifies and names items by their
		/// serialized text.
		/// </summary>
		private ICollectionItemDescriber DefaultItemDescriber => new DefaultCollectionItemDescriber(Serialize);

		private sealed class DefaultCollectionItemDescriber : ICollectionItemDescriber
		{
			private readonly Func<object, string> _serialize;

			public DefaultCollectionItemDescriber(Func<object, string> serialize)
			{
				_serialize = serialize;
			}

			public string GetIdentifier(object item)
			{
				return _serialize(item);
			}

			public string GetHumanReadableName(object item)
			{
				return _serialize(item);
			}
		}

		/// <summary>
		/// Primitives become their ToString text; any other value goes through the subset
		/// serializer.
		/// </summary>
		private string Serialize(object item)
		{
			if (item.GetType().IsPrimitiveType())
			{
				return item.ToString();
			}

			return _subsetSerializerProvider.SerializeSubset(item, false);
		}

		private ValueDescriber DefaultFormat(object item)
		{
			// Items formatted this way get no name and no special value formatting.
			// TryGetInterfaceType yields null for primitives, but Format handles primitives before
			// it uses interfaceType.
			return Format(item, string.Empty, TryGetInterfaceType(item), false, DefaultFormatValue, DefaultFormat);
		}

		private static string DefaultFormatValue(object value)
		{
			return value.ToString();
		}

		private Type TryGetInterfaceType(object item)
		{
			Type itemType = item.GetType();
			if (itemType.IsPrimitiveType())
			{
				return null;
			}

			return _typeManager.GetImplementedInterface(itemType);
		}

		private ValueDescriber Format(object item, string name, Type interfaceType, bool isSensitive, Func<object, string> formatPropertyValue, Func<object, ValueDescriber> formatItem)
		{
			// A sensitive value is replaced by a fixed placeholder, so its content never appears
			// in added or deleted item descriptions.
			if (isSensitive)
			{
				return new ValueDescriber
				{
					Name = name,
					SimpleValue = "sensitive information"
				};
			}

			if (item.GetType().IsPrimitiveType())
			{
				return new ValueDescriber
				{
					Name = name,
					SimpleValue = formatPropertyValue(item)
				};
			}

			if (interfaceType.IsGenericCollection())
			{
				return FormatCollection((IObjectList)item, name, formatItem);
			}

			// Anything else is described by its properties, recursing through FormatProperty.
			return FormatProperties(item, interfaceType, name);
		}

		private static ValueDescriber FormatCollection(IObjectList list, string name, Func<object, ValueDescriber> formatItem)
		{
			// Parts is a deferred LINQ sequence, so items are formatted only when the result is
			// enumerated.
			return new ValueDescriber
			{
				Name = name,
				Parts = list.Cast<object>().Select(formatItem)
			};
		}

		private ValueDescriber FormatProperties(object item, Type interfaceType, string name)
		{
			return new ValueDescriber
			{
				Name = name,
				Parts = GetAllProperties(interfaceType).Select(property => FormatProperty(interfaceType, item, property))
			};
		}

		private ValueDescriber FormatProperty(Type interfaceType, object item, PropertyInfo property)
		{
			Func<object, ValueDescriber> itemFormatter = _specialCollectionFormatters.ContainsKey(property)
				? CollectionItemFormatter(property)
				: (Func<object, ValueDescriber>)DefaultFormat;

			bool isSensitive = property.HasCustomAttribute<SensitiveInformationAttribute>();

			object value = property.GetValue(item, null);

			// Makes the same choices as CompareProperty for name, sensitivity, value formatter and
			// item formatter, so added or removed items read the same way as changes.
			return Format(value, GetPropertyName(interfaceType, property), property.PropertyType, isSensitive, propertyValue => FormatPropertyValue(property, propertyValue), itemFormatter);
		}

		private Func<object, ValueDescriber> CollectionItemFormatter(PropertyInfo property)
		{
			Func<object, string> specialFormatter = _specialCollectionFormatters[property];

			// The special text formatter is wrapped as an unnamed leaf ValueDescriber.
			return obj => new ValueDescriber { Name = string.Empty, SimpleValue = specialFormatter(obj) };
		}

		private static IEnumerable<PropertyInfo> GetAllProperties(Type interfaceType)
		{
			// Type.GetProperties on an interface omits members of inherited interfaces, so
			// properties are gathered from every base interface as well as from the interface
			// itself.
			return GetAllInterfaces(interfaceType).SelectMany(ifaceType => ifaceType.GetProperties());
		}

		private static IEnumerable<Type> GetAllInterfaces(Type interfaceType)
		{
			// Union drops duplicates and puts the base interfaces before the interface itself.
			return interfaceType.GetInterfaces().Union(new[] { interfaceType });
		}
	}
}
