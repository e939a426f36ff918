/*
 * Defines the EventType enum and a static holder that decodes the protobuf file descriptor
 * describing it, so reflection over the enum's values and names works at run time. The descriptor
 * is built once, in the static constructor, before Descriptor can be read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace ZenmeBex {
  /// <summary>Holder for reflection information generated from event_type.proto</summary>
  public static partial class EventTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for event_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// FromGeneratedCode gets an empty dependency array, so this descriptor refers to no other
    /// proto files.
    /// </summary>
    static EventTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBldmVudF90eXBlLnByb3RvEgxzdWJzY3JpYnRpb24qWQoJRXZlbnRUeXBl",
            "EgoKBlVuc3BlYxAAEgwKCENyZWF0aW9uEAESEgoOUHJvdG9jb2xVcGRhdGUQ",
            "AhIKCgZSZW5hbWUQAxISCg5DcmVhdGVSZWxhdGlvbhAEQguqAghaZW5tZUJl",
            "eGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZenmeBex.EventType), }, null, null));
    }
    #endregion

  }
  #region Enums
  public enum EventType {
    /// <summary>
    /// Zero is the proto3 default, so an unset EventType field reads as Unspec.
    /// </summary>
    [pbr::OriginalName("Unspec")] Unspec = 0,
    [pbr::OriginalName("Creation")] Creation = 1,
    [pbr::OriginalName("ProtocolUpdate")] ProtocolUpdate = 2,
    [pbr::OriginalName("Rename")] Rename = 3,
    [pbr::OriginalName("CreateRelation")] CreateRelation = 4,
  }

  #endregion
}

#endregion Designer generated code
