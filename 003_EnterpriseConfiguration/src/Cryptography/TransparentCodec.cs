/*
 * Identity codec: both directions return the given string unchanged, so the encoded form is plain
 * text.
 */
namespace Enterprise.Configuration.Cryptography
{
	public sealed class TransparentCodec : ICryptographyCodec
	{
		#region ICryptographyCodec Members

		public string Encode(string plainText)
		{
			return plainText;
		}

		public string Decode(string cypherText)
		{
			return cypherText;
		}

		#endregion
	}
}
