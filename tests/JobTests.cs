/*
 * Runs a client's jobs against SubscribtionServer on Kestrel, with a fresh server and host for
 * each test. Each test opens a subscription through Subscribe, which waits for headers so the
 * subscriber is registered before any data is put, and reads messages with Next. The tests check
 * that Creation notifications come in put order, that GetPatient returns the patient as it stands
 * when called, and that a relation's notification leads to its protocol.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace ZenmeBex.Tests
{
    /// <summary>A client's jobs, through the stand-in server on Kestrel, as the example runs them.</summary>
    public class JobTests : IAsyncLifetime
    {
        readonly SubscribtionServer server = new SubscribtionServer();
        WebApplication host;
        GrpcChannel channel;
        Subscribtion.SubscribtionClient client;

        public async Task InitializeAsync()
        {
            // Port 0 lets Kestrel choose a free port; the host's single url then gives the bound
            // address.
            host = await SubscribtionServer.Start(server, "http://127.0.0.1:0");
            channel = GrpcChannel.ForAddress(host.Urls.Single());
            client = new Subscribtion.SubscribtionClient(channel);
        }

        public async Task DisposeAsync()
        {
            channel.Dispose();
            await host.StopAsync();
        }

        async Task<AsyncServerStreamingCall<Notification>> Subscribe(string protocolId)
        {
            // The deadline ends a call whose expected notification never comes, so a test fails
            // instead of hanging.
            var call = client.Subscribe(new SubscribeRequest { ProtocolId = protocolId }, deadline: DateTime.UtcNow.AddSeconds(10));
            await call.ResponseHeadersAsync;
            return call;
        }

        static async Task<Notification> Next(AsyncServerStreamingCall<Notification> call)
        {
            Assert.True(await call.ResponseStream.MoveNext());
            return call.ResponseStream.Current;
        }

        [Fact]
        public async Task SubscribeStreamsTheCreationOfPatientsInOrder()
        {
            using var call = await Subscribe("");

            // Each put waits for its write, so the reads below see the notifications in put order.
            await server.Put(new Patient { Id = "p-1", Name = "Ann" });
            await server.Put(new Patient { Id = "p-2", Name = "Bob" });

            Assert.Equal(new Notification { Type = EventType.Creation, PatientId = "p-1" }, await Next(call));
            Assert.Equal(new Notification { Type = EventType.Creation, PatientId = "p-2" }, await Next(call));
        }

        [Fact]
        public async Task GetPatientGivesTheCurrentPatientBehindANotification()
        {
            using var call = await Subscribe("");
            await server.Put(new Patient { Id = "p-1", Name = "Ann" });
            var creation = await Next(call);

            // The lookup runs when called, so the notification from Ann's creation now yields
            // Anna.
            await server.Put(new Patient { Id = "p-1", Name = "Anna" });

            Assert.Equal(new Patient { Id = "p-1", Name = "Anna" }, client.GetPatient(creation));
        }

        [Fact]
        public async Task GetProtocolGivesTheProtocolBehindARelation()
        {
            using var call = await Subscribe("trial-7");
            await server.Put(new Protocol { Id = "trial-7", Name = "Trial 7" });
            await server.Relate("p-1", "trial-7");
            // Skips the ProtocolUpdate from the first put of trial-7.
            await Next(call);
            var relation = await Next(call);

            Assert.Equal(EventType.CreateRelation, relation.Type);
            Assert.Equal(new Protocol { Id = "trial-7", Name = "Trial 7" }, await client.GetProtocolAsync(relation));
        }
    }
}
