#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace ZenmeBex {
  #region Enums
  /// <summary>
  /// Zero is the proto3 default, so an unset type reads as Unspec. The numbers are sent on the
  /// wire.
  /// </summary>
  public enum EventType {
    [pbr::OriginalName("Unspec")] Unspec = 0,
    [pbr::OriginalName("Creation")] Creation = 1,
    [pbr::OriginalName("ProtocolUpdate")] ProtocolUpdate = 2,
    [pbr::OriginalName("Rename")] Rename = 3,
    [pbr::OriginalName("CreateRelation")] CreateRelation = 4,
  }

  #endregion
}

#endregion Designer generated code
