#pragma warning disable 0414, 1591, 8981

#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;

namespace ZenmeBex {
  /// <summary>
  /// Subscription is the service to subscribe to a protocol or patient
  /// </summary>
  public static class Subscribtion
  {
    /// <summary>
    /// This name goes into every call path, for example "/subscribtion.Subscribtion/Subscribe".
    /// Client and server must use the same spelling, so keep it as written, including
    /// "Subscribtion".
    /// </summary>
    static readonly string __ServiceName = "subscribtion.Subscribtion";

    /// <summary>
    /// One marshaller per message type is shared by every method that sends that type. Notification
    /// is both the output of Subscribe and the input of GetPatient and GetProtocol.
    /// </summary>
    static readonly grpc::Marshaller<global::ZenmeBex.SubscribeRequest> __Marshaller_subscribtion_SubscribeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZenmeBex.SubscribeRequest.Parser));
    static readonly grpc::Marshaller<global::ZenmeBex.Notification> __Marshaller_subscribtion_Notification = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZenmeBex.Notification.Parser));
    static readonly grpc::Marshaller<global::ZenmeBex.Patient> __Marshaller_subscribtion_Patient = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZenmeBex.Patient.Parser));
    static readonly grpc::Marshaller<global::ZenmeBex.Protocol> __Marshaller_subscribtion_Protocol = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZenmeBex.Protocol.Parser));

    /// <summary>
    /// ServerStreaming means one SubscribeRequest opens a stream of Notifications. The stream stays
    /// open until the server ends it, the deadline passes or the token cancels it.
    /// </summary>
    static readonly grpc::Method<global::ZenmeBex.SubscribeRequest, global::ZenmeBex.Notification> __Method_Subscribe = new grpc::Method<global::ZenmeBex.SubscribeRequest, global::ZenmeBex.Notification>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Subscribe",
        __Marshaller_subscribtion_SubscribeRequest,
        __Marshaller_subscribtion_Notification);

    /// <summary>
    /// The request is a Notification rather than an id. A client can send a notification from the
    /// Subscribe stream back as it is to fetch the patient behind it.
    /// </summary>
    static readonly grpc::Method<global::ZenmeBex.Notification, global::ZenmeBex.Patient> __Method_GetPatient = new grpc::Method<global::ZenmeBex.Notification, global::ZenmeBex.Patient>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPatient",
        __Marshaller_subscribtion_Notification,
        __Marshaller_subscribtion_Patient);

    /// <summary>
    /// GetProtocol takes the same Notification request as GetPatient. The server has to find the
    /// protocol from the notification fields.
    /// </summary>
    static readonly grpc::Method<global::ZenmeBex.Notification, global::ZenmeBex.Protocol> __Method_GetProtocol = new grpc::Method<global::ZenmeBex.Notification, global::ZenmeBex.Protocol>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProtocol",
        __Marshaller_subscribtion_Notification,
        __Marshaller_subscribtion_Protocol);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 assumes Subscribtion is the first service declared in the descriptor's file.
      // Declaring another service before it would make this return the wrong descriptor.
      get { return global::ZenmeBex.SubscriptionsReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of Subscribtion</summary>
    [grpc::BindServiceMethod(typeof(Subscribtion), "BindService")]
    public abstract class SubscribtionBase
    {
      /// <summary>
      /// Subscribe is the RPC to subscribe to a protocol or to the creation of a patient
      /// </summary>
      public virtual global::System.Threading.Tasks.Task Subscribe(global::ZenmeBex.SubscribeRequest request, grpc::IServerStreamWriter<global::ZenmeBex.Notification> responseStream, grpc::ServerCallContext context)
      {
        // Any method a subclass does not override answers with status Unimplemented. It does not
        // fail with an unhandled exception.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// GetPatient is the RPC to retrieve the date of a patient
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::ZenmeBex.Patient> GetPatient(global::ZenmeBex.Notification request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// GetProtocol is the RPC to retrieve the date of a protocol
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::ZenmeBex.Protocol> GetProtocol(global::ZenmeBex.Notification request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for Subscribtion</summary>
    public class SubscribtionClient : grpc::ClientBase<SubscribtionClient>
    {
      /// <summary>Creates a new client for Subscribtion</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SubscribtionClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for Subscribtion that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SubscribtionClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SubscribtionClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SubscribtionClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Subscribe is the RPC to subscribe to a protocol or to the creation of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::ZenmeBex.Notification> Subscribe(global::ZenmeBex.SubscribeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Subscribe(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Subscribe is the RPC to subscribe to a protocol or to the creation of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::ZenmeBex.Notification> Subscribe(global::ZenmeBex.SubscribeRequest request, grpc::CallOptions options)
      {
        // The null host lets the channel choose the target. The call starts at once, and
        // notifications are read from the returned call's response stream.
        return CallInvoker.AsyncServerStreamingCall(__Method_Subscribe, null, options, request);
      }
      /// <summary>
      /// GetPatient is the RPC to retrieve the date of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ZenmeBex.Patient GetPatient(global::ZenmeBex.Notification request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPatient(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// GetPatient is the RPC to retrieve the date of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ZenmeBex.Patient GetPatient(global::ZenmeBex.Notification request, grpc::CallOptions options)
      {
        // This overload blocks the calling thread until the response or an error arrives. A failed
        // call surfaces as an RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_GetPatient, null, options, request);
      }
      /// <summary>
      /// GetPatient is the RPC to retrieve the date of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ZenmeBex.Patient> GetPatientAsync(global::ZenmeBex.Notification request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPatientAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// GetPatient is the RPC to retrieve the date of a patient
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ZenmeBex.Patient> GetPatientAsync(global::ZenmeBex.Notification request, grpc::CallOptions options)
      {
        // The call starts at once. Awaiting the result gives the Patient or throws an RpcException
        // carrying the status.
        return CallInvoker.AsyncUnaryCall(__Method_GetPatient, null, options, request);
      }
      /// <summary>
      /// GetProtocol is the RPC to retrieve the date of a protocol
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ZenmeBex.Protocol GetProtocol(global::ZenmeBex.Notification request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProtocol(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// GetProtocol is the RPC to retrieve the date of a protocol
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ZenmeBex.Protocol GetProtocol(global::ZenmeBex.Notification request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetProtocol, null, options, request);
      }
      /// <summary>
      /// GetProtocol is the RPC to retrieve the date of a protocol
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ZenmeBex.Protocol> GetProtocolAsync(global::ZenmeBex.Notification request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProtocolAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// GetProtocol is the RPC to retrieve the date of a protocol
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ZenmeBex.Protocol> GetProtocolAsync(global::ZenmeBex.Notification request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetProtocol, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SubscribtionClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase uses this to build a new client with a changed configuration, such as another
        // host or extra interceptors. The current client is not modified.
        return new SubscribtionClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(SubscribtionBase serviceImpl)
    {
      // All three methods must be added here. Any method left out reaches the server as an unknown
      // method, not as Unimplemented from the base class.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Subscribe, serviceImpl.Subscribe)
          .AddMethod(__Method_GetPatient, serviceImpl.GetPatient)
          .AddMethod(__Method_GetProtocol, serviceImpl.GetProtocol).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, SubscribtionBase serviceImpl)
    {
      // A null serviceImpl still registers every method, but with a null handler. A binder can
      // then learn the method set without an implementation being present.
      serviceBinder.AddMethod(__Method_Subscribe, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ZenmeBex.SubscribeRequest, global::ZenmeBex.Notification>(serviceImpl.Subscribe));
      serviceBinder.AddMethod(__Method_GetPatient, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ZenmeBex.Notification, global::ZenmeBex.Patient>(serviceImpl.GetPatient));
      serviceBinder.AddMethod(__Method_GetProtocol, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ZenmeBex.Notification, global::ZenmeBex.Protocol>(serviceImpl.GetProtocol));
    }

    /// <summary>
    /// A static generic class computes the interface check once for each message type T, not once
    /// per message.
    /// </summary>
    private static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(pb::IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    private static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, pb::MessageParser<T> parser) where T : pb::IMessage<T>
    {
      // Buffer-aware messages parse straight from the read-only sequence. Other messages first
      // copy the payload into a new byte array.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    private static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Buffer-aware messages are written straight into the transport's buffer writer. Others are
      // serialized into a byte array first.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The size is set before the buffer writer is taken. Complete must follow the write, or
        // the payload is never finished.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        // The return keeps the payload from being completed a second time by the byte-array path
        // below.
        return;
      }
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

  }
}
#endregion
