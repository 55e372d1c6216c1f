/*
 * Turns strings into DPAPI-protected Base64 text and back. Encode protects the UTF-16 bytes under
 * the scope chosen by the subclass, then Base64-encodes them. Decode undoes these steps in reverse
 * order.
 */
namespace Enterprise.Configuration.Cryptography
{
	using System;
	using System.Security.Cryptography;
	using System.Text;

	public abstract class CryptographyCodecBase : ICryptographyCodec
	{
		private readonly DataProtectionScope _dataProtectionScope;

		protected CryptographyCodecBase(DataProtectionScope dataProtectionScope)
		{
			_dataProtectionScope = dataProtectionScope;
		}

		#region ICryptographyCodec Members

		public string Encode(string plainText)
		{
			return Convert.ToBase64String(Protect(Encoding.Unicode.GetBytes(plainText)));
		}

		public string Decode(string cypherText)
		{
			return Encoding.Unicode.GetString(Unprotect(Convert.FromBase64String(cypherText)));
		}
		#endregion

		private byte[] Protect(byte[] data)
		{
			// No extra entropy is passed, so the scope alone decides who can unprotect the data.
			return ProtectedData.Protect(data, null, _dataProtectionScope);
		}

		private byte[] Unprotect(byte[] data)
		{
			return ProtectedData.Unprotect(data, null, _dataProtectionScope);
		}
	}
}
