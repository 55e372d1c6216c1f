/*
 * Maps logging severities onto reactive-test severities, and caches per enum type the severity
 * each value declares through EventSeverityAttribute. The non-generic helper collapses Critical
 * and Error to Error, and Warning and Information to Information, and passes Verbose through. It
 * also reads the environment name from a special-behaviour file. The generic helper builds both
 * lookup dictionaries once per T in static initializers, so each later lookup is a dictionary
 * access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Helpers;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Enterprise.Common.Logging.Reactive
{
	public static class ReactiveTestsIntegrationHelper
	{
		public static EventSeverity ConvertEventSeverity(Enterprise.Common.Logging.EventSeverity severity)
		{
			switch (severity)
			{
				case Enterprise.Common.Logging.EventSeverity.Critical:
				case Enterprise.Common.Logging.EventSeverity.Error:
					return EventSeverity.Error;
				case Enterprise.Common.Logging.EventSeverity.Warning:
				case Enterprise.Common.Logging.EventSeverity.Information:
					return EventSeverity.Information;
				case Enterprise.Common.Logging.EventSeverity.Verbose:
					return EventSeverity.Verbose;
				default:
					// Any other value, such as an undefined integer cast to the enum, throws.
					throw new InvalidEnumValueException(severity);
			}
		}

		public static string GetEnvironmentName()
		{
			// The default is an empty string; any content read is trimmed.
			return SpecialBehaviourFileExistsChecker.GetSpecialBehaviourFileContentOrDefault("rtenvironmentname.txt", string.Empty).Trim();
		}
	}

	public static class ReactiveTestsIntegrationHelper<T>
	{
		/// <summary>
		/// For a non-enum T, Enum.GetValues throws, which surfaces as a type initialization failure
		/// on first use.
		/// </summary>
		private static readonly IDictionary<T, Enterprise.Common.Logging.EventSeverity>
			EventSeverities = Enum.GetValues(typeof(T))
			                      .Cast<T>()
			                      .ToDictionary(it => it, GetEventSeverityCore);

		private static readonly IDictionary<T, EventSeverity> ReactiveTestsEventSeverities =
			Enum.GetValues(typeof(T))
			    .Cast<T>()
			    .ToDictionary(it => it, GetReactiveTestsEventSeverityCore);

		public static EventSeverity GetReactiveTestsEventSeverity(T eventType) =>
			ReactiveTestsEventSeverities[eventType];

		public static Enterprise.Common.Logging.EventSeverity GetEventSeverity(T eventType) => EventSeverities[eventType];

		private static EventSeverity GetReactiveTestsEventSeverityCore(T eventType)
		{
			var attributes = eventType.GetEnumItemAttributes<T, EventSeverityAttribute>()
			                          .ToArray();
			// Values without the attribute default to Information here but to Verbose in the
			// logging-severity mapping below.
			if (!attributes.Any())
			{
				return EventSeverity.Information;
			}

			// Single throws if a value carries more than one severity attribute.
			return ReactiveTestsIntegrationHelper.ConvertEventSeverity(attributes.Single()
			                                                                      .EventSeverity);
		}

		private static Enterprise.Common.Logging.EventSeverity GetEventSeverityCore(T eventType)
		{
			var attributes = eventType.GetEnumItemAttributes<T, EventSeverityAttribute>()
			                          .ToArray();
			if (!attributes.Any())
			{
				return Enterprise.Common.Logging.EventSeverity.Verbose;
			}

			return attributes.Single()
			                 .EventSeverity;
		}
	}
}
