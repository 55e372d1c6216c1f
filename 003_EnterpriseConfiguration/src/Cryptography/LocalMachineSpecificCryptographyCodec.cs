/*
 * Protects text with DPAPI so that any account on the same machine can decode it.
 */
namespace Enterprise.Configuration.Cryptography
{
	using System.Security.Cryptography;

	public sealed class LocalMachineSpecificCryptographyCodec : CryptographyCodecBase
	{
		public LocalMachineSpecificCryptographyCodec() : base(DataProtectionScope.LocalMachine) { }
	}
}
