// Starts the stand-in server, subscribes a client to it and prints what arrives.
// dotnet run --project example [url]
using Grpc.Core;
using Grpc.Net.Client;
using ZenmeBex;

var url = args.Length > 0 ? args[0] : "http://localhost:5051";
var server = new SubscribtionServer();
var host = await SubscribtionServer.Start(server, url);
var channel = GrpcChannel.ForAddress(url);
var client = new Subscribtion.SubscribtionClient(channel);

// An empty protocol id matches patient notifications, so this call gets patient events and the
// next call gets only trial-7 events.
var patients = client.Subscribe(new SubscribeRequest());
var protocol = client.Subscribe(new SubscribeRequest { ProtocolId = "trial-7" });
// The server registers a subscriber before it sends headers, so once these arrive the puts below
// reach both calls.
await patients.ResponseHeadersAsync;
await protocol.ResponseHeadersAsync;

await server.Put(new Patient { Id = "p-1", Name = "Ann" });
await PrintNext(patients);
await server.Put(new Patient { Id = "p-2", Name = "Bob" });
await PrintNext(patients);
// p-1 already exists, so this put comes through as a Rename.
await server.Put(new Patient { Id = "p-1", Name = "Anna" });
await PrintNext(patients);
await server.Put(new Protocol { Id = "trial-7", Name = "Trial 7" });
await PrintNext(protocol);
// The relation carries trial-7 as protocol id, so only the protocol call receives it.
await server.Relate("p-2", "trial-7");
await PrintNext(protocol);

try
{
    // p-9 was never put, so the lookup fails with NotFound.
    client.GetPatient(new Notification { PatientId = "p-9" });
}
catch (RpcException e)
{
    Console.WriteLine($"patient p-9: {e.StatusCode}");
}

patients.Dispose();
protocol.Dispose();
channel.Dispose();
await host.StopAsync();

// Prints the next notification and what sending it back as it is returns.
async Task PrintNext(AsyncServerStreamingCall<Notification> call)
{
    await call.ResponseStream.MoveNext(CancellationToken.None);
    var notification = call.ResponseStream.Current;
    // Without a protocol id the patient is fetched; the relation, though it names p-2, fetches
    // Trial 7.
    object data = notification.ProtocolId == ""
        ? client.GetPatient(notification)
        : await client.GetProtocolAsync(notification);
    Console.WriteLine($"{notification} -> {data}");
}
