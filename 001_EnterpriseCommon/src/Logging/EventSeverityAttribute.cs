using System;

namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Gives the severity of an event-type enum member; members without it are logged as Verbose.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EventSeverityAttribute : Attribute
	{
		public EventSeverityAttribute(EventSeverity eventSeverity)
		{
			EventSeverity = eventSeverity;
		}

		public EventSeverity EventSeverity { get; }
	}
}
