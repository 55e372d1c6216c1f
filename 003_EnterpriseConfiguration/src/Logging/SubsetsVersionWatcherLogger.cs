/*
 * Writes configuration events for subset updates, reloads, read errors and change-handler errors
 * to a component logger, each under its own event type. Updated values are converted with ToString
 * and then encoded with the codec picked for the subset type before writing. Types in the
 * exclusion list skip update logging only; error and reload logging ignore the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Logging;
using Enterprise.Configuration.Storage;


namespace Enterprise.Configuration.Logging
{
	/// <summary>
	/// Logger for SubsetsVersionWatcher.
	/// </summary>
	public sealed class SubsetsVersionWatcherLogger
	{
		private readonly IComponentLogger<ConfigurationEventType> _componentLogger;

		private readonly ICollection<Type> _loggingExclusions;

		private readonly ICryptographyCodecProvider _codecProvider;

		public SubsetsVersionWatcherLogger(IComponentLogger<ConfigurationEventType> componentLogger, ICryptographyCodecProvider cryptographyCodecProvider, IEnumerable<Type> loggingExclusions)
		{
			_componentLogger = componentLogger;
			// The exclusions are copied into a list at construction, so later changes to the
			// passed sequence have no effect.
			_loggingExclusions = loggingExclusions.ToList();
			_codecProvider = cryptographyCodecProvider;
		}

		public SubsetsVersionWatcherLogger(IComponentLogger<ConfigurationEventType> componentLogger, ICryptographyCodecProvider cryptographyCodecProvider)
			: this(componentLogger, cryptographyCodecProvider, Enumerable.Empty<Type>())
		{
		}

		/// <summary>
		/// Exclusion is an exact type match, so a subtype of an excluded type is still logged. For
		/// a type named Foo, the message reads "Found new version of subset Foo: " followed by the
		/// encoded text.
		/// </summary>
		public void LogSubsetUpdated(Type subsetType, object subsetValue)
		{
			if (_loggingExclusions.Contains(subsetType))
			{
				return;
			}

			// A null subsetValue throws here, before any codec is looked up.
			var subsetString = subsetValue.ToString();
			var encodedString = _codecProvider.GetCodec(subsetType).Encode(subsetString);

			_componentLogger.Write("Found new version of subset " + subsetType.Name + ": " + encodedString,
				ConfigurationEventType.SubsetWasUpdated);
		}

		public void LogSubsetsReloaded()
		{
			_componentLogger.Write(ConfigurationEventType.SubsetsWereReloaded);
		}

		public void LogErrorOnSubsetReading(Type subsetType, string errorMessage)
		{
			_componentLogger.Write($"Error on reading subset value {subsetType.Name}: {errorMessage}",
				ConfigurationEventType.ErrorOnSubsetReading);
		}

		public void LogErrorOnSubsetChangedEventHandling(Type subsetType, string errorMessage)
		{
			_componentLogger.Write($"Error on handling subset changed event {subsetType.Name}: {errorMessage}",
				ConfigurationEventType.ErrorOnSubsetChangedEventHandling);
		}
	}
}
