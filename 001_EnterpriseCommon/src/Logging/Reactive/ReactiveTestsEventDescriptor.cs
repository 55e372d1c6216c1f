/*
 * Identifies a reactive-test event by component, event name or name pattern, and attributes, and
 * defines a loose matching equality between two descriptors. Components match case-insensitively,
 * or when either side leaves its component empty. Names match exactly when both are set. Otherwise
 * one side's EventPattern is applied as a regular expression to the other side's name. Attributes
 * are compared only for names present on both sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	[DataContract]
	public class ReactiveTestsEventDescriptor
	{
		public ReactiveTestsEventDescriptor(string componentName, string eventName) : this(componentName, eventName, string.Empty)
		{
		}

		public ReactiveTestsEventDescriptor(string componentName, string eventName, string eventPattern)
		{
			ComponentName = componentName;
			EventName = eventName;
			EventPattern = eventPattern;
			Attributes = new List<ReactiveTestsEventAttribute>();
		}

		private ReactiveTestsEventDescriptor()
		{
		}

		[DataMember]
		public string ComponentName { get; set; }

		[DataMember]
		public string EventName { get; set; }

		[DataMember]
		public string EventPattern { get; set; }

		[DataMember]
		public IList<ReactiveTestsEventAttribute> Attributes { get; set; }

		/// <summary>
		/// For example, "Comp::Evt (A=1,B=2)"; with no attributes, "Comp::Evt ()".
		/// </summary>
		public override string ToString() => ComponentName + "::" + EventName + " (" +
		                                     Attributes.Select(attribute => attribute.Name + "=" + attribute.Value)
			                                               .JoinToString(",") + ")";

		public bool Equals(ReactiveTestsEventDescriptor? other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return EventComponentEquals(other) &&
			       EventNameEquals(other) &&
			       AreAttributesEqual(other);
		}

		/// <summary>
		/// Joins on attribute name, so attributes present on only one side are ignored, and with no
		/// shared names the result is true.
		/// </summary>
		public bool AreAttributesEqual(ReactiveTestsEventDescriptor other)
		{
			return Attributes.Join(other.Attributes,
			                       attribute => attribute.Name,
			                       otherAttribute => otherAttribute.Name,
			                       (attribute, otherAttribute) => new
			                                                      {
				                                                      attributeValue = attribute.Value,
				                                                      otherAttributeValue = otherAttribute.Value
			                                                      })
			                 .All(it => string.Equals(it.attributeValue, it.otherAttributeValue));
		}

		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact type check, so an instance of a derived type never equals this one.
			if (obj.GetType() != typeof(ReactiveTestsEventDescriptor)) return false;
			return Equals((ReactiveTestsEventDescriptor)obj);
		}

		/// <summary>
		/// Constant hash because matching is pattern- and subset-based; every instance lands in the
		/// same hash bucket.
		/// </summary>
		public override int GetHashCode() => 0;

		private bool EventNameEquals(ReactiveTestsEventDescriptor other)
		{
			// With both names set, any patterns are ignored and the comparison is ordinal and
			// case-sensitive.
			if (!string.IsNullOrEmpty(other.EventName) && !string.IsNullOrEmpty(EventName))
			{
				return other.EventName.Equals(EventName);
			}

			if (!string.IsNullOrEmpty(other.EventPattern) && !string.IsNullOrEmpty(EventName))
			{
				return CheckEventNameByPattern(other.EventPattern, EventName);
			}

			if (!string.IsNullOrEmpty(EventPattern) && !string.IsNullOrEmpty(other.EventName))
			{
				return CheckEventNameByPattern(EventPattern, other.EventName);
			}

			// Reached when no name/pattern pairing is usable, for example when both descriptors
			// carry only patterns.
			throw new ContractViolationException();
		}

		private bool EventComponentEquals(ReactiveTestsEventDescriptor other)
		{
			// An empty component on either side acts as a wildcard.
			if (string.IsNullOrEmpty(ComponentName) || string.IsNullOrEmpty(other.ComponentName))
			{
				return true;
			}

			return string.Equals(ComponentName, other.ComponentName, StringComparison.OrdinalIgnoreCase);
		}

		private static bool CheckEventNameByPattern(string eventPattern, string eventName)
		{
			// Unanchored patterns match anywhere in the name, so "Start" matches "Status.Started".
			return Regex.IsMatch(eventName, eventPattern);
		}
	}
}
