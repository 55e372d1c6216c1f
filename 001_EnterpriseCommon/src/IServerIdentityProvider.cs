/*
 * Exposes a string identifier for the server.
 */
namespace Enterprise.Common
{
    public interface IServerIdentityProvider
    {
        string ServerIdentifier { get; }
    }
}
