using System.Runtime.Serialization;

namespace Enterprise.LicensingPDK.Interfaces
{
	/// <summary>
	/// Outcome of a licence operation; it crosses the service boundary to the connector.
	/// </summary>
	[DataContract]
	public sealed class LicenseOperationResult
	{
		public LicenseOperationResult(LicenseOperationStatus status, LicenseOperationStatusCode statusCode)
		{
			Status = status;
			StatusCode = statusCode;
		}

		[DataMember]
		public LicenseOperationStatus Status { get; private set; }

		[DataMember]
		public LicenseOperationStatusCode StatusCode { get; private set; }
	}

	/// <summary>
	/// What an applicability check looks at: a key file's image or an activation code.
	/// </summary>
	public sealed class LicenseObjectToCheck
	{
		private LicenseObjectToCheck(byte[] keyImage, string activationCode)
		{
			KeyImage = keyImage;
			ActivationCode = activationCode;
		}

		public byte[] KeyImage { get; }

		public string ActivationCode { get; }

		public static LicenseObjectToCheck FromKeyImage(byte[] keyImage) => new LicenseObjectToCheck(keyImage, null);

		public static LicenseObjectToCheck FromActivationCode(string activationCode) => new LicenseObjectToCheck(null, activationCode);
	}
}
