/*
 * Reactive test event sent across WCF: a descriptor, a severity, a message, and an optional
 * parameter carried by the base contract.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Enterprise.Common.Collections;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable] [DataContract] public class ReactiveTestsEvent : ParametrizedContract
	{
		/// <summary>
		/// Needed for data-contract deserialization. It leaves every property unset.
		/// </summary>
		public ReactiveTestsEvent() { }

		public ReactiveTestsEvent(ReactiveTestsEventDescriptor eventDescriptor, EventSeverity eventSeverity, string eventMessage)
		{
			EventDescriptor = eventDescriptor;
			EventSeverity = eventSeverity;
			EventMessage = eventMessage;
		}

		/// <summary>
		/// Serializes the given object into the base contract on construction.
		/// </summary>
		public ReactiveTestsEvent(
				ReactiveTestsEventDescriptor eventDescriptor,
				EventSeverity eventSeverity,
				string eventMessage,
				object parameter)
				: base(parameter)
		{
			EventDescriptor = eventDescriptor;
			EventSeverity = eventSeverity;
			EventMessage = eventMessage;
		}

		/// <summary>
		/// Takes a type name and JSON that were already serialized, as received from elsewhere,
		/// without deserializing them.
		/// </summary>
		public ReactiveTestsEvent(
				ReactiveTestsEventDescriptor eventDescriptor,
				EventSeverity eventSeverity,
				string eventMessage,
				string parameterType,
				string serializedParameter)
				: base(parameterType, serializedParameter)
		{
			EventDescriptor = eventDescriptor;
			EventSeverity = eventSeverity;
			EventMessage = eventMessage;
		}

		[DataMember] public ReactiveTestsEventDescriptor EventDescriptor { get; set; }

		[DataMember] public EventSeverity EventSeverity { get; set; }

		[DataMember] public string EventMessage { get; set; }

		#region Auxiliary properties

		/// <summary>
		/// These read through the descriptor, so they throw if the descriptor is null.
		/// </summary>
		public string EventName { get { return EventDescriptor.EventName; } }

		public string ComponentName { get { return EventDescriptor.ComponentName; } }

		#endregion

		/// <summary>
		/// For example, an Error event "Save" from component "Db" with attribute EXCT=run1 and a
		/// different message "boom" prints "[ERROR] Db::Save{EXCT=run1} boom". The message is
		/// omitted when it equals the event name.
		/// </summary>
		public override string ToString()
		{
			return (EventSeverity == EventSeverity.Error ? "[ERROR] " : string.Empty)
					+ EventDescriptor.ComponentName + "::" + EventDescriptor.EventName
					+ (EventDescriptor.Attributes != null && EventDescriptor.Attributes.Any()
						? "{" + EventDescriptor.Attributes.JoinToString("; ", attribute => attribute.Name + "=" + attribute.Value) + "}"
						: string.Empty)
					+ (string.IsNullOrEmpty(ParameterDescription) ? string.Empty : "(" + ParameterDescription + ")")
					+ " " + (string.Equals(EventMessage, EventDescriptor.EventName) ? String.Empty : EventMessage);
		}
	}
}
