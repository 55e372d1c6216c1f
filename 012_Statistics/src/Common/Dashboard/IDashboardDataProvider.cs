using System;
using Enterprise.LicensingPDK.Interfaces;

namespace Common.Dashboard
{
	/// <summary>
	/// The product's dashboard data of this server: its licence, the state of its components and of its bases.
	/// </summary>
	public interface IDashboardDataProvider
	{
		DashboardBriefData ProvideBriefData(bool forceUpdate);
	}

	public sealed class DashboardBriefData
	{
		public LicensingDetails BaseLicensingDetails { get; set; }

		public ProductDeploymentDetails DeploymentDetails { get; set; }

		public DatabaseUpdateStatus[] DatabaseUpdateStatuses { get; set; }
	}

	public sealed class LicensingDetails
	{
		public bool LicenseIsFullyFunctional { get; set; }

		public InvalidityReason LicenseStatus { get; set; }

		public LicenseOperationStatusCode LastTicketRefreshCode { get; set; }

		public bool WillTicketExpireSoon { get; set; }

		public bool WillLicenseExpireSoon { get; set; }

		public DateTime? LicenseExpirationDate { get; set; }
	}

	/// <summary>
	/// The state of each part of the product on this server.
	/// </summary>
	public sealed class ProductDeploymentDetails
	{
		public ProductComponentDetails SqlServer { get; set; }

		public ProductComponentDetails MailboxAntivirus { get; set; }

		public ProductComponentDetails TransportAntivirus { get; set; }

		public ProductComponentDetails Antispam { get; set; }
	}

	public sealed class ProductComponentDetails
	{
		public ProductComponentState State { get; set; }
	}

	public enum ProductComponentState
	{
		Good,
		Disabled,
		BadState
	}

	/// <summary>
	/// How the last update of a kind of bases went and whether the bases are out of date.
	/// </summary>
	public sealed class DatabaseUpdateStatus
	{
		public DatabaseType Type { get; set; }

		public bool IsConsistent { get; set; }

		/// <summary>
		/// None while the bases were never updated.
		/// </summary>
		public int? LastUpdateResultCode { get; set; }

		public bool LastUpdateSucceeded { get; set; }

		public bool IsDatabaseExpired { get; set; }

		/// <summary>
		/// How old the bases may grow before they count as out of date.
		/// </summary>
		public TimeSpan ExpiryPeriod { get; set; }
	}

	public enum DatabaseType
	{
		Antivirus,
		Antispam
	}
}
