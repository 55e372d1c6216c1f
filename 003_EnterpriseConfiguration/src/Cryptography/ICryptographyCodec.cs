/*
 * Converts strings to encoded form and back again.
 */
namespace Enterprise.Configuration.Cryptography
{

    /// <summary>
    /// Encoder/decoder.
    /// </summary>
    public interface ICryptographyCodec
    {
        string Encode(string plainText);

        string Decode(string cypherText);
    }
}
