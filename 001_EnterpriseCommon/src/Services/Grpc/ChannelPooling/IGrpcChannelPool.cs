/*
 * Acquire a gRPC channel, synchronously or asynchronously, and give it back through ReturnChannel.
 */
using System.Threading.Tasks;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public interface IGrpcChannelPool
    {
        Channel GetChannel();

        Task<Channel> GetChannelAsync();

        void ReturnChannel(Channel channel);
    }
}
