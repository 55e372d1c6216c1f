using System;
using JetBrains.Annotations;




namespace Enterprise.Ksc.Integration.Interfaces
{
	[Serializable]
	public sealed class KscEventSettings
	{
		private KscEventSettings(KscEventType typeId, KscEventSeverity severity, [NotNull]string type, 
			[NotNull]string displayName, int daysToStore)
		{
			if (type == null) { throw new ArgumentNullException("type"); }
			if (displayName == null) { throw new ArgumentNullException("displayName"); }
			if (displayName.Length > 100) { throw new ArgumentOutOfRangeException("Display name " + displayName + " is too long(>100)"); }

			TypeId = typeId;
			Severity = severity;
			Type = type;
			DisplayName = displayName;
			DaysToStore = daysToStore;
		}

		/// <summary>
		/// Event type. 
		/// Used on ksc side to detect whether to store event or not.
		/// </summary>
		[NotNull]
		public string Type { get; set; }

		/// <summary>
		/// Event type id
		/// </summary>
		public KscEventType TypeId { get; set; }

		/// <summary>
		/// Event severity
		/// </summary>
		public KscEventSeverity Severity { get; set; }

		/// <summary>
		/// Event display name. Can be shown on ksc web-console
		/// </summary>
		[NotNull]
		public string DisplayName { get; set; }

		/// <summary>
		/// Days to store event . If '0' - event is not stored
		/// </summary>
		public int DaysToStore { get; set; }



		/// <summary>
		/// Creates KSC event object with description
		/// </summary>
		/// <param name="description">Event description</param>
		/// <exception cref="ArgumentNullException">Thrown if <paramref name="description"/> is null</exception>
		[NotNull]
		public KscEvent ToKscEventWithDescription([NotNull]string description)
		{
			if (description == null) { throw new ArgumentNullException("description"); }

			return new KscEvent(this, description);
		}

		public override string ToString()
		{
			return String.Format(
				@"{0}(
						{1} = {2}, 
						{3} = {4}, 
						{5} = {6}, 
						{7} = {8}, 
						{9} = {10})",
				
				GetType().Name,
				"Type", Type,
				"TypeId", TypeId,
				"Severity", Severity,
				"DisplayName", DisplayName,
				"DaysToStore", DaysToStore);
		}

		[NotNull]
		public static KscEventSettings CreateStoredEventSettings(KscEventType typeId, KscEventSeverity severity, [NotNull]string type, [NotNull]string displayName)
		{
			return new KscEventSettings(typeId, severity, type, displayName, 30);
		}

		[NotNull]
		public static KscEventSettings CreateNotStoredEventSettings(KscEventType typeId, KscEventSeverity severity, [NotNull]string type, [NotNull]string displayName)
		{
			return new KscEventSettings(typeId, severity, type, displayName, 0);
		}
	}
}
