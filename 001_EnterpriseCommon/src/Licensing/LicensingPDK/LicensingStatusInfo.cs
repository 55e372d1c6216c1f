/*
 * Holds licensing state in two shapes. LicensingStatusInfo2 is mutable and filled through setters,
 * and LicensingStatusInfo is an immutable older shape filled through its constructor. Both share
 * the key, date, day-count, invalidity and flag members, but only the newer one has a
 * FunctionalityLevel and LicenseKeyInfo2 keys. NoLicense builds a new instance on each read, so a
 * caller may change the one it gets without affecting others.
 */
using System;

namespace Enterprise.LicensingPDK.Interfaces
{
	/// <summary>
	/// The licensing state: the active and additional keys and what they allow.
	/// </summary>
	public sealed class LicensingStatusInfo2
	{
		/// <summary>
		/// No key installed: nothing works.
		/// </summary>
		public static LicensingStatusInfo2 NoLicense => new LicensingStatusInfo2
		{
			ActiveKey = LicenseKeyInfo2.Absent,
			AdditionalKey = LicenseKeyInfo2.Absent,
			InvalidityReason = InvalidityReason.NoLicenseKey,
			FunctionalityLevel = FunctionalityLevel.NoFeatures
		};

		/// <summary>
		/// NoLicense sets both keys to LicenseKeyInfo2.Absent.
		/// </summary>
		public LicenseKeyInfo2 ActiveKey { get; set; }

		public LicenseKeyInfo2 AdditionalKey { get; set; }

		public DateTime LicenseApplicationDate { get; set; }

		public DateTime LicenseExpirationDate { get; set; }

		/// <summary>
		/// Stored apart from LicenseExpirationDate and derived from nothing here, so whoever fills
		/// the state must keep the two consistent.
		/// </summary>
		public int DaysTillExpirationDate { get; set; }

		public int DaysTillGracePeriodExpiration { get; set; }

		public InvalidityReason InvalidityReason { get; set; }

		public FunctionalityLevel FunctionalityLevel { get; set; }

		/// <summary>
		/// Independent of FunctionalityLevel; NoLicense leaves this and IsUpdateAllowed false, the
		/// bool default.
		/// </summary>
		public bool IsFunctional { get; set; }

		public bool IsUpdateAllowed { get; set; }
	}

	/// <summary>
	/// The older shape of the licensing state, kept for callers that still read it.
	/// </summary>
	public sealed class LicensingStatusInfo
	{
		/// <summary>
		/// Copies each argument into its get-only property unchecked; this shape has no
		/// FunctionalityLevel.
		/// </summary>
		public LicensingStatusInfo(LicenseKeyInfo activeKey, LicenseKeyInfo additionalKey, DateTime licenseApplicationDate,
			DateTime licenseExpirationDate, int daysTillExpirationDate, int daysTillGracePeriodExpiration,
			InvalidityReason invalidityReason, bool isFunctional, bool isUpdateAllowed)
		{
			ActiveKey = activeKey;
			AdditionalKey = additionalKey;
			LicenseApplicationDate = licenseApplicationDate;
			LicenseExpirationDate = licenseExpirationDate;
			DaysTillExpirationDate = daysTillExpirationDate;
			DaysTillGracePeriodExpiration = daysTillGracePeriodExpiration;
			InvalidityReason = invalidityReason;
			IsFunctional = isFunctional;
			IsUpdateAllowed = isUpdateAllowed;
		}

		public LicenseKeyInfo ActiveKey { get; }

		public LicenseKeyInfo AdditionalKey { get; }

		public DateTime LicenseApplicationDate { get; }

		public DateTime LicenseExpirationDate { get; }

		public int DaysTillExpirationDate { get; }

		public int DaysTillGracePeriodExpiration { get; }

		public InvalidityReason InvalidityReason { get; }

		public bool IsFunctional { get; }

		public bool IsUpdateAllowed { get; }
	}
}
