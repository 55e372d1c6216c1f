/*
 * Describes a licence key in two shapes: a mutable LicenseKeyInfo2 filled by setting properties,
 * and an immutable LicenseKeyInfo that takes every value in its constructor.
 * LicenseKeyInfo2.Absent stands for no key, with empty strings rather than null for position code
 * and product name.
 */
using System;

namespace Enterprise.LicensingPDK.Interfaces
{
	/// <summary>
	/// A licence key as the licensing module describes it.
	/// </summary>
	public sealed class LicenseKeyInfo2
	{
		/// <summary>
		/// Being a property, each read builds a new object, so a caller that changes one instance
		/// cannot affect later reads; unset members keep defaults such as false, 0 and
		/// DateTime.MinValue, and Owner, SerialNumber and SubscriptionInfo stay null.
		/// </summary>
		public static LicenseKeyInfo2 Absent => new LicenseKeyInfo2 { Type = LicenseKeyType.Absent, PositionCode = string.Empty, ProductName = string.Empty };

		public LicenseKeyType Type { get; set; }

		public bool IsInstalled { get; set; }

		public bool IsActivationTicket { get; set; }

		public string PositionCode { get; set; }

		public string ProductName { get; set; }

		public DateTime LicenseExpirationDate { get; set; }

		public int DaysTillExpirationDate { get; set; }

		public string Owner { get; set; }

		public int LicensesCount { get; set; }

		public string SerialNumber { get; set; }

		public int LifeSpan { get; set; }

		public DateTime CreationDate { get; set; }

		public string SubscriptionInfo { get; set; }
	}

	/// <summary>
	/// The older shape of a licence key, kept for callers that still read it.
	/// </summary>
	public sealed class LicenseKeyInfo
	{
		/// <summary>
		/// Parameter order differs from property order, so positional callers must follow this
		/// list.
		/// </summary>
		public LicenseKeyInfo(LicenseKeyType type, DateTime licenseExpirationDate, int daysTillExpirationDate, string owner,
			int licensesCount, string serialNumber, bool isInstalled, int lifeSpan, bool isActivationTicket, DateTime creationDate,
			string subscriptionInfo, bool isNotForResale)
		{
			Type = type;
			LicenseExpirationDate = licenseExpirationDate;
			DaysTillExpirationDate = daysTillExpirationDate;
			Owner = owner;
			LicensesCount = licensesCount;
			SerialNumber = serialNumber;
			IsInstalled = isInstalled;
			LifeSpan = lifeSpan;
			IsActivationTicket = isActivationTicket;
			CreationDate = creationDate;
			SubscriptionInfo = subscriptionInfo;
			IsNotForResale = isNotForResale;
		}

		public LicenseKeyType Type { get; }

		public DateTime LicenseExpirationDate { get; }

		public int DaysTillExpirationDate { get; }

		public string Owner { get; }

		public int LicensesCount { get; }

		public string SerialNumber { get; }

		public bool IsInstalled { get; }

		public int LifeSpan { get; }

		public bool IsActivationTicket { get; }

		public DateTime CreationDate { get; }

		public string SubscriptionInfo { get; }

		public bool IsNotForResale { get; }
	}
}
