using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf.Reflection;
using Grpc.Core;
using Xunit;

namespace ZenmeBex.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Overrides nothing, so each call reaches the base class's default handlers.
        /// </summary>
        class Untouched : Subscribtion.SubscribtionBase
        {
        }

        [Fact]
        public void DescriptorIsTheSubscribtionService()
        {
            var service = Subscribtion.Descriptor;

            Assert.Equal("subscribtion.Subscribtion", service.FullName);
            Assert.Equal(new[] { "Subscribe", "GetPatient", "GetProtocol" }, service.Methods.Select(m => m.Name));
            Assert.True(service.FindMethodByName("Subscribe").IsServerStreaming);
            // Both lookups take a Notification, which lets a client pass a received notification
            // straight back.
            Assert.Equal("subscribtion.Notification", service.FindMethodByName("GetPatient").InputType.FullName);
            Assert.Equal("subscribtion.Notification", service.FindMethodByName("GetProtocol").InputType.FullName);
        }

        [Fact]
        public async Task MethodsLeftAloneAnswerUnimplemented()
        {
            var server = new Server
            {
                Services = { Subscribtion.BindService(new Untouched()) },
                Ports = { new ServerPort("127.0.0.1", ServerPort.PickUnused, ServerCredentials.Insecure) },
            };
            server.Start();
            // BoundPort holds the port picked once Start has bound it.
            var channel = new Channel("127.0.0.1", server.Ports.Single().BoundPort, ChannelCredentials.Insecure);
            try
            {
                var client = new Subscribtion.SubscribtionClient(channel);
                var notification = new Notification();

                using var call = client.Subscribe(new SubscribeRequest());
                // A streaming call's error shows on the first read, not when Subscribe is called.
                var subscribe = await Assert.ThrowsAsync<RpcException>(() => call.ResponseStream.MoveNext());
                var patient = Assert.Throws<RpcException>(() => client.GetPatient(notification));
                var protocol = await Assert.ThrowsAsync<RpcException>(() => client.GetProtocolAsync(notification).ResponseAsync);

                Assert.All(new[] { subscribe, patient, protocol }, e => Assert.Equal(StatusCode.Unimplemented, e.StatusCode));
            }
            finally
            {
                // Shut down in finally so a failed assertion still frees the channel and port.
                await channel.ShutdownAsync();
                await server.ShutdownAsync();
            }
        }
    }
}
