/*
 * Returns the ICryptographyCodec to use for a given subset Type.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using Cryptography;

    public interface ICryptographyCodecProvider
    {
        ICryptographyCodec GetCodec(Type subsetType);
    }
}
