/*
 * Codec that refuses all use: Encode and Decode both throw NotSupportedException whatever the
 * input, null included.
 */
namespace Enterprise.Configuration.Cryptography
{
	using System;

	public sealed class NotSupportedCodec : ICryptographyCodec
	{
		#region ICryptographyCodec Members

		public string Encode(string plainText)
		{
			throw new NotSupportedException();
		}

		public string Decode(string cypherText)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
