using System;
using JetBrains.Annotations;




namespace Enterprise.Ksc.Integration.Interfaces
{
	/// <summary>
	/// Represents KSC event
	/// </summary>
	/// <remarks><note type="implementnotes">Class is serializable</note></remarks>
	[Serializable]
	public sealed class KscEvent
	{
		internal KscEvent([NotNull]KscEventSettings eventSettings, [NotNull]string description)
		{
			if (eventSettings == null) { throw new ArgumentNullException("eventSettings"); }
			if (description == null) { throw new ArgumentNullException("description"); }
			
			EventSettings = eventSettings;
			Description = description;
		}

		/// <summary>
		/// Gets or sets event settings
		/// </summary>
		[NotNull]
		public KscEventSettings EventSettings { get; set; }

		/// <summary>
		/// Gets or sets description of this KSC event
		/// </summary>
		[NotNull]
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets event rise time in UTC
		/// </summary>
		public DateTime RiseTimeInUtc { get; set; }

		public override string ToString()
		{
			return String.Format(
				@"{0}(
						{1} = {2}, 
						{3} = {4}, 
						{5} = {6})",
				GetType().Name,
				"EventSettings", EventSettings,
				"Description", Description,
				"RiseTimeInUtc", RiseTimeInUtc);
		}
	}
}
