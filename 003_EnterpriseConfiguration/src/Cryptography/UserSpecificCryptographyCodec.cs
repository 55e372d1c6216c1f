/*
 * Protects text with DPAPI under the current user's account, so only that user can decode it.
 */
namespace Enterprise.Configuration.Cryptography
{
	using System.Security.Cryptography;

	public sealed class UserSpecificCryptographyCodec : CryptographyCodecBase
	{
		public UserSpecificCryptographyCodec() : base(DataProtectionScope.CurrentUser) { }
	}
}
