/*
 * Builds a codec provider from two codecs: one passes text through unchanged, and one replaces
 * every input, on encode or decode, with one fixed placeholder string.
 */
namespace Enterprise.Configuration.Cryptography
{
	using Enterprise.Configuration.Storage;

	public sealed class LoggerCryptographyCodecProvider : CryptographyCodecProvider
	{
		public LoggerCryptographyCodecProvider()
			: base(new TransparentCodec(), new AllErasingCryptograhyCodec())
		{
		}

		/// <summary>
		/// The input is ignored, so the original text cannot be recovered from the output.
		/// </summary>
		private sealed class AllErasingCryptograhyCodec : ICryptographyCodec
		{
			private const string SensitiveInformation = "#sensitive information#";

			#region ICryptographyCodec Members

			public string Encode(string plainText)
			{
				return SensitiveInformation;
			}

			public string Decode(string cypherText)
			{
				return SensitiveInformation;
			}
			#endregion
		}
	}
}
