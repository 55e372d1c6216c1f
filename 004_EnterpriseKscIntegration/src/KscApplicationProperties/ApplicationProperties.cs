/*
 * Carries an application's install time, last update time, display name, version and antivirus
 * bases issue date. The constructor checks that every supplied time is UTC. Equality compares the
 * three times and the version, and ToString shows all five values.
 */
using System;

namespace Enterprise.Ksc.Integration.KscApplicationProperties
{
	[Serializable]
	public sealed class ApplicationProperties
	{
		public ApplicationProperties(DateTime installTime, DateTime? lastUpdateTime, string displayName, string version, DateTime? antivirusBasesIssueDate)
		{
			// Each condition holds only for a Kind of Utc; a null optional time satisfies its
			// check, so only a value that is present has to be UTC.
			Common.Guard.CheckTrue(installTime.Kind == DateTimeKind.Utc, "installTime is not UTC.");
			Common.Guard.CheckTrue(!lastUpdateTime.HasValue || lastUpdateTime.Value.Kind == DateTimeKind.Utc, "lastUpdateTime is not UTC.");
			Common.Guard.CheckTrue(!antivirusBasesIssueDate.HasValue || antivirusBasesIssueDate.Value.Kind == DateTimeKind.Utc, "antivirusBasesIssueDate is not UTC.");
			InstallTime = installTime;
			LastUpdateTime = lastUpdateTime;
			DisplayName = displayName;
			Version = version;
			AntivirusBasesIssueDate = antivirusBasesIssueDate;
		}

		public DateTime InstallTime { get; set; }
		public DateTime? LastUpdateTime { get; set; }
		public string DisplayName { get; set; }
		public string Version { get; set; }
		public DateTime? AntivirusBasesIssueDate { get; set; }

		public bool Equals(ApplicationProperties properties)
		{
			// DisplayName is left out, so two instances that differ only in name compare equal; a
			// null time equals only another null.
			return properties != null &&
				   LastUpdateTime == properties.LastUpdateTime &&
				   InstallTime == properties.InstallTime &&
				   AntivirusBasesIssueDate == properties.AntivirusBasesIssueDate &&
				   Version == properties.Version;
		}

		public override string ToString()
		{
			return $"[{nameof(DisplayName)} = {DisplayName}, " +
				   $"{nameof(Version)} = {Version}, " +
				   $"{nameof(InstallTime)} = {InstallTime}, " +
				   $"{nameof(LastUpdateTime)} = {LastUpdateTime}, " +
				   $"{nameof(AntivirusBasesIssueDate)} = {AntivirusBasesIssueDate}]";
		}
	}
}
