// A stand-in for the real Subscribtion server, which can't be had here. It keeps patients and
// protocols in memory by id and notifies the subscribers of what changes, so that a client of the
// library can be run and tested against it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ZenmeBex
{
    public class SubscribtionServer : Subscribtion.SubscribtionBase
    {
        /// <summary>One open Subscribe call. Gate lets one write at a time into Stream.</summary>
        record Subscriber(SubscribeRequest Request, IServerStreamWriter<Notification> Stream, CancellationToken Ended)
        {
            public SemaphoreSlim Gate { get; } = new SemaphoreSlim(0, 1);
        }

        readonly Dictionary<string, Patient> patients = new Dictionary<string, Patient>();
        readonly Dictionary<string, Protocol> protocols = new Dictionary<string, Protocol>();
        readonly List<Subscriber> subscribers = new List<Subscriber>();

        /// <summary>Starts the server on Kestrel at the url, HTTP/2 without TLS, and returns the running host.</summary>
        public static async Task<WebApplication> Start(SubscribtionServer server, string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls(url);
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(listen => listen.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            builder.Services.AddSingleton(server);
            var app = builder.Build();
            app.MapGrpcService<SubscribtionServer>();
            await app.StartAsync();
            return app;
        }

        /// <summary>Stores the patient: Creation when its id is new, else Rename.</summary>
        public Task Put(Patient patient)
        {
            bool isNew;
            lock (patients)
            {
                isNew = !patients.ContainsKey(patient.Id);
                patients[patient.Id] = patient;
            }
            return Notify(new Notification { Type = isNew ? EventType.Creation : EventType.Rename, PatientId = patient.Id });
        }

        /// <summary>Stores the protocol: Rename when its name changed, else ProtocolUpdate.</summary>
        public Task Put(Protocol protocol)
        {
            bool renamed;
            lock (protocols)
            {
                renamed = protocols.TryGetValue(protocol.Id, out var old) && old.Name != protocol.Name;
                protocols[protocol.Id] = protocol;
            }
            return Notify(new Notification { Type = renamed ? EventType.Rename : EventType.ProtocolUpdate, ProtocolId = protocol.Id });
        }

        public Task Relate(string patientId, string protocolId)
        {
            return Notify(new Notification { Type = EventType.CreateRelation, PatientId = patientId, ProtocolId = protocolId });
        }

        public override async Task Subscribe(SubscribeRequest request, IServerStreamWriter<Notification> responseStream, ServerCallContext context)
        {
            // The gate starts closed, so no notification is written before the headers.
            var subscriber = new Subscriber(request, responseStream, context.CancellationToken);
            lock (subscribers) subscribers.Add(subscriber);
            try
            {
                try
                {
                    await context.WriteResponseHeadersAsync(new Metadata());
                }
                finally
                {
                    subscriber.Gate.Release();
                }
                await Task.Delay(Timeout.Infinite, context.CancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                lock (subscribers) subscribers.Remove(subscriber);
            }
        }

        public override Task<Patient> GetPatient(Notification request, ServerCallContext context)
        {
            lock (patients) return Task.FromResult(Find(patients, request.PatientId, "patient"));
        }

        public override Task<Protocol> GetProtocol(Notification request, ServerCallContext context)
        {
            lock (protocols) return Task.FromResult(Find(protocols, request.ProtocolId, "protocol"));
        }

        static T Find<T>(Dictionary<string, T> items, string id, string what)
        {
            if (items.TryGetValue(id, out var item)) return item;
            throw new RpcException(new Status(StatusCode.NotFound, $"no {what} with id '{id}'"));
        }

        /// <summary>Writes the notification to every subscriber whose request names its protocol_id.</summary>
        async Task Notify(Notification notification)
        {
            Subscriber[] targets;
            lock (subscribers) targets = subscribers.Where(s => s.Request.ProtocolId == notification.ProtocolId).ToArray();
            foreach (var subscriber in targets)
            {
                await subscriber.Gate.WaitAsync();
                try
                {
                    await subscriber.Stream.WriteAsync(notification);
                }
                catch (Exception) when (subscriber.Ended.IsCancellationRequested)
                {
                    // The call ended meanwhile; the others still get the notification.
                }
                finally
                {
                    subscriber.Gate.Release();
                }
            }
        }
    }
}
