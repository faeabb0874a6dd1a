/*
 * Holds a nine-field update record and converts it to and from the protobuf wire format by hand.
 * WriteTo emits each field that differs from its default as a tag and then its value, in field
 * order, and the reading MergeFrom assigns fields back by tag. Size, equality and merging from
 * another instance all reuse this serialized form.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Reflection;
namespace Proto {

public sealed class UpdateInfo : IMessage<UpdateInfo> {
  public static MessageParser<UpdateInfo> Parser { get; } = new(() => new UpdateInfo());

  public static MessageDescriptor Descriptor => UpdateInfoReflection.Descriptor.MessageTypes[0];

  MessageDescriptor IMessage.Descriptor => Descriptor;

  /// <summary>
  /// Every field is a number, a bool or an immutable string, so the shallow copy shares no mutable
  /// state.
  /// </summary>
  public UpdateInfo Clone() => (UpdateInfo) MemberwiseClone();

  public uint VersionCode { get; set; }
  public string VersionName { get; set; } = "";
  public string Description { get; set; } = "";
  public string PackageLink { get; set; } = "";
  public bool ForceUpdate { get; set; }
  public bool EnableLibDownload { get; set; }
  public bool EnableAutoUpdate { get; set; }
  public string CurrentCnHash { get; set; } = "";
  public string CurrentOsHash { get; set; } = "";

  /// <summary>
  /// Fields are written in a fixed order with defaults left out, so equal bytes mean equal fields;
  /// a null other gives false.
  /// </summary>
  public bool Equals(UpdateInfo other) => this.ToByteString() == other?.ToByteString();

  public override string ToString() => JsonFormatter.ToDiagnosticString(this);

  public void WriteTo(CodedOutputStream output) {
    // Each tag is the field number times eight plus the wire type: 8 is field 1 as a varint, and
    // 18 (2*8+2) is field 2 length-prefixed.
    if (VersionCode != 0) { output.WriteRawTag(8); output.WriteUInt32(VersionCode); }
    if (VersionName.Length != 0) { output.WriteRawTag(18); output.WriteString(VersionName); }
    if (Description.Length != 0) { output.WriteRawTag(26); output.WriteString(Description); }
    if (PackageLink.Length != 0) { output.WriteRawTag(34); output.WriteString(PackageLink); }
    if (ForceUpdate) { output.WriteRawTag(40); output.WriteBool(ForceUpdate); }
    if (EnableLibDownload) { output.WriteRawTag(48); output.WriteBool(EnableLibDownload); }
    if (EnableAutoUpdate) { output.WriteRawTag(56); output.WriteBool(EnableAutoUpdate); }
    if (CurrentCnHash.Length != 0) { output.WriteRawTag(66); output.WriteString(CurrentCnHash); }
    if (CurrentOsHash.Length != 0) { output.WriteRawTag(74); output.WriteString(CurrentOsHash); }
  }

  /// <summary>
  /// Gets the size by writing the whole message into a scratch stream.
  /// </summary>
  public int CalculateSize() {
    var stream = new MemoryStream();
    this.WriteTo(stream);
    return (int) stream.Length;
  }

  // Default fields are not written, so this keeps its own values for them.
  public void MergeFrom(UpdateInfo other) {
    if (other != null) this.MergeFrom(other.ToByteArray());
  }

  public void MergeFrom(CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input; a field seen twice keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: VersionCode = input.ReadUInt32(); break;
        case 18: VersionName = input.ReadString(); break;
        case 26: Description = input.ReadString(); break;
        case 34: PackageLink = input.ReadString(); break;
        case 40: ForceUpdate = input.ReadBool(); break;
        case 48: EnableLibDownload = input.ReadBool(); break;
        case 56: EnableAutoUpdate = input.ReadBool(); break;
        case 66: CurrentCnHash = input.ReadString(); break;
        case 74: CurrentOsHash = input.ReadString(); break;
        // Tags with an unknown number or wire type are skipped and not kept, so they are lost when
        // the message is written again.
        default: input.SkipLastField(); break;
      }
    }
  }
}

}
