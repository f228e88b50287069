/*
 * Defines the message classes that one side of the dashboard's IPC channel serialises in the
 * protocol buffers binary format and the other side parses back. Some are small command-style
 * messages with one flag or count, or with no fields at all. Others are larger state messages:
 * Status nests ConnectedDevice, CameraStatus, DisplayStatus, MediaRxStatus and CameraControl, and
 * CameraControl nests CameraPhoneState and CameraSettings, so writing, sizing, merging and parsing
 * all recurse through these types. Every class follows the same pattern. A static parser builds
 * empty instances. InternalWriteTo and CalculateSize must agree byte for byte. InternalMergeFrom
 * dispatches on wire tags and keeps unrecognised fields so they survive a round trip. Scalar
 * fields at their default value are neither written nor merged, so a merge can never reset a field
 * to zero, false or empty.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TordeVan.Dashboard.Ipc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetLogTail : pb::IMessage<GetLogTail>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds a new, empty GetLogTail for every parse, so each parsed
    /// result owns its fields and nothing carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<GetLogTail> _parser = new pb::MessageParser<GetLogTail>(() => new GetLogTail());
    /// <summary>
    /// Holds fields that were read or merged but whose tags this class does not know. It stays null
    /// until such a field arrives, and it is written back after the known field, so data from a
    /// wider schema survives a parse and re-serialise.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for turning bytes or streams into GetLogTail instances through the shared parser
    /// above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetLogTail> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 1 of the reflection descriptor's message list. This index must match the
    /// message's position in that descriptor, or reflection and JSON formatting would describe the
    /// wrong fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that returns the same static descriptor, so code holding
    /// the message only as an IMessage sees identical metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A fresh instance has MaxLines at 0 and no unknown fields, so it serialises to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogTail() {
    }

    /// <summary>
    /// Copy constructor behind Clone. The uint is copied by value and the unknown-field set is
    /// cloned, so a later merge into either copy does not show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogTail(GetLogTail other) : this() {
      maxLines_ = other.maxLines_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogTail Clone() {
      return new GetLogTail(this);
    }

    /// <summary>Field number for the "max_lines" field.</summary>
    public const int MaxLinesFieldNumber = 1;
    /// <summary>
    /// Backing field for MaxLines. A value of 0 is both the default and what an absent field reads
    /// as, so the wire format cannot tell an explicit 0 from no value.
    /// </summary>
    private uint maxLines_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxLines {
      get { return maxLines_; }
      set {
        maxLines_ = value;
      }
    }

    /// <summary>
    /// An argument that is not a GetLogTail becomes null through the as-cast and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetLogTail);
    }

    /// <summary>
    /// Compares by value. The reference checks are shortcuts; after them MaxLines is compared, then
    /// the unknown fields, so two messages that carried different unrecognised data are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetLogTail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxLines != other.MaxLines) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in only the fields that differ from their default. An empty message
    /// therefore hashes to 1, and equal messages, which share the same non-default fields, hash
    /// alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (MaxLines != 0) hash ^= MaxLines.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON text of the set fields; the DebuggerDisplay attribute on the class shows this
    /// string in the debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Delegates to the stream's raw-message writer, which ends up in InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the message body with no length prefix. A caller that nests this message has to write
    /// the length first, and it takes that length from CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Proto3 rule: a MaxLines of zero is skipped entirely, so the default costs no bytes.
      if (MaxLines != 0) {
        // Tag 8 is field 1 shifted left three bits, combined with wire type 0 (varint): 1 << 3 | 0
        // = 8.
        output.WriteRawTag(8);
        // The value is written as a base-128 varint. A value of 50 fits in one byte, while 200
        // needs two (0xC8 0x01).
        output.WriteUInt32(MaxLines);
      }
      // Unknown fields go after the known field, so unrecognised data is passed on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must count exactly the bytes InternalWriteTo emits, because buffers and length prefixes are
    /// sized from it. Changing one method without the other breaks framing for every enclosing
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (MaxLines != 0) {
        // One tag byte plus the varint length. MaxLines = 200 gives 1 + 2 = 3 bytes; MaxLines = 50
        // gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxLines);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges field by field into this instance; a null argument is ignored rather than rejected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetLogTail other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites. Merging a message whose MaxLines is 0 into one holding 50
      // leaves 50 in place, so merging cannot reset the field to zero.
      if (other.MaxLines != 0) {
        MaxLines = other.MaxLines;
      }
      // Combines the unknown fields of both messages, so data neither side recognises is still
      // kept after the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads fields from the stream into this instance through InternalMergeFrom. Existing values
    /// stay unless the input sets them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop behind every entry point. It reads tags until the input ends and dispatches on
    /// the full tag value, which encodes field number and wire type together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the current input or length limit is used up, which ends the loop
      // normally.
      while ((tag = input.ReadTag()) != 0) {
      // A tag whose low three bits are 4 marks the end of a group. Returning hands it back to the
      // reader that opened the group instead of treating it as a field.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The switch uses the whole tag, so a known field number with an unexpected wire type falls
      // to default. For example, field 1 sent length-delimited (tag 10) is kept as unknown rather
      // than read into MaxLines.
      switch(tag) {
          default:
            // An unrecognised field is read in full and stored, which keeps the stream position
            // correct and preserves the data for re-serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the previous one, so the last
            // occurrence wins.
            MaxLines = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetLogFile : pb::IMessage<GetLogFile>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory that produces an empty GetLogFile; this message declares no fields of its
    /// own.
    /// </summary>
    private static readonly pb::MessageParser<GetLogFile> _parser = new pb::MessageParser<GetLogFile>(() => new GetLogFile());
    /// <summary>
    /// The only state this class can hold: unrecognised fields seen while parsing or merging.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetLogFile> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 2 of the reflection descriptor's message list; the index has to stay aligned
    /// with the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// With no declared fields, a fresh instance serialises to zero bytes, and its type alone is
    /// what a receiver can act on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogFile() {
    }

    /// <summary>
    /// Only the unknown-field set needs copying, since there is nothing else to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogFile(GetLogFile other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogFile Clone() {
      return new GetLogFile(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetLogFile);
    }

    /// <summary>
    /// With no declared fields, two instances are equal exactly when their unknown-field sets are
    /// equal, so any two freshly built instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetLogFile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Hashes to 1 for every instance that carries no unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// The body consists only of preserved unknown fields; a fresh instance writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns zero for a fresh instance, and is nonzero only when unknown data was kept from a
    /// parse or merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging can only carry over unrecognised fields, since there are no others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetLogFile other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Every tag except an end-group marker lands in the default branch and is kept as unknown
    /// data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetStatus : pb::IMessage<GetStatus>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for an empty GetStatus. Like GetLogFile, this message has no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<GetStatus> _parser = new pb::MessageParser<GetStatus>(() => new GetStatus());
    /// <summary>
    /// Unknown fields are the only content a GetStatus can carry.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetStatus> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 3 of the reflection descriptor's message list; the index must follow the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A fresh instance encodes to zero bytes; receivers can recognise it only by the message type
    /// they expect in that position.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetStatus() {
    }

    /// <summary>
    /// Copies just the unknown-field set, the sole state of this type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetStatus(GetStatus other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetStatus Clone() {
      return new GetStatus(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetStatus);
    }

    /// <summary>
    /// Equality reduces to comparing unknown fields, so all plain instances are equal to each
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Stays at 1 unless unknown fields are present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes nothing beyond preserved unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns 0 for any instance without unknown fields, which matches the zero bytes written
    /// above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging adds the other message's unknown fields to this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetStatus other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// The loop keeps every field as unknown until the input ends or an end-group tag is reached.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetPairingProtection : pb::IMessage<SetPairingProtection>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SetPairingProtection, which carries a single boolean.
    /// </summary>
    private static readonly pb::MessageParser<SetPairingProtection> _parser = new pb::MessageParser<SetPairingProtection>(() => new SetPairingProtection());
    /// <summary>
    /// Unrecognised fields are kept here and written after Enabled.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetPairingProtection> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 4 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Enabled starts false, so a fresh instance serialises to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetPairingProtection() {
    }

    /// <summary>
    /// The bool is copied by value; the unknown-field set is cloned, so the copies evolve
    /// separately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetPairingProtection(SetPairingProtection other) : this() {
      enabled_ = other.enabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetPairingProtection Clone() {
      return new SetPairingProtection(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    /// <summary>
    /// Backing field for Enabled. False is the default and is never written, so a message carrying
    /// false is indistinguishable on the wire from an empty one, and a receiver reads it back as
    /// false.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetPairingProtection);
    }

    /// <summary>
    /// Compares Enabled and then the unknown fields; the reference checks are shortcuts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetPairingProtection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enabled != other.Enabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only a true value contributes to the hash; false leaves it at 1 when there are no unknown
      // fields.
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes at most one field plus any unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // False is skipped, so Enabled = false with no unknown fields produces an empty body.
      if (Enabled != false) {
        // Tag 8 is field 1 with wire type 0: 1 << 3 | 0.
        output.WriteRawTag(8);
        // A bool is a one-byte varint, 0x01 for true.
        output.WriteBool(Enabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo: 2 bytes when Enabled is true, 0 when it is false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        // One tag byte plus one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Null is ignored. Only a true value is copied, so merging a message with Enabled = false into
    /// one holding true leaves true; a merge can switch the flag on but never off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetPairingProtection other) {
      if (other == null) {
        return;
      }
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Same tag dispatch as the other messages: tag 8 fills Enabled, and anything else is kept as
    /// unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // The bool is read from a varint; a repeated tag 8 overwrites the value, so the last one
          // wins.
          case 8: {
            Enabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RegeneratePairingCode : pb::IMessage<RegeneratePairingCode>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for RegeneratePairingCode, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RegeneratePairingCode> _parser = new pb::MessageParser<RegeneratePairingCode>(() => new RegeneratePairingCode());
    /// <summary>
    /// The only data this message can hold: fields it does not recognise.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RegeneratePairingCode> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 5 of the reflection descriptor's message list; the index must track the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Encodes to zero bytes when freshly built; receivers can tell it apart only by the message
    /// type they expect in that position.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RegeneratePairingCode() {
    }

    /// <summary>
    /// Only the unknown fields need cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RegeneratePairingCode(RegeneratePairingCode other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RegeneratePairingCode Clone() {
      return new RegeneratePairingCode(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RegeneratePairingCode);
    }

    /// <summary>
    /// Any two instances without unknown fields are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RegeneratePairingCode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Fixed at 1 unless unknown fields were kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// The body holds only preserved unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Zero for a fresh instance, which matches the empty body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging only gathers the other message's unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RegeneratePairingCode other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Each tag is stored as unknown until the input ends or an end-group marker appears.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class LogTail : pb::IMessage<LogTail>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for LogTail, whose one field is a list of strings.
    /// </summary>
    private static readonly pb::MessageParser<LogTail> _parser = new pb::MessageParser<LogTail>(() => new LogTail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LogTail> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 9 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Lines starts as an empty list, never null, so callers can add to it right away.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogTail() {
    }

    /// <summary>
    /// The list is cloned so adding to or clearing one copy's Lines leaves the other's alone; the
    /// strings are immutable, so sharing them is harmless.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogTail(LogTail other) : this() {
      lines_ = other.lines_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogTail Clone() {
      return new LogTail(this);
    }

    /// <summary>Field number for the "lines" field.</summary>
    public const int LinesFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated strings. Tag 10 is field 1 with wire type 2 (length-delimited), and
    /// each string is written as its own tag, length and UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_lines_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly: the list object is fixed for the instance's lifetime. Callers change its contents
    /// through Lines instead of replacing it, which is why the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<string> lines_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Lines {
      get { return lines_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LogTail);
    }

    /// <summary>
    /// Lists are compared element by element in order, so ["a", "b"] and ["b", "a"] are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LogTail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!lines_.Equals(other.lines_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= lines_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tag-length-value record per line, in list order; an empty list writes nothing.
      lines_.WriteTo(ref output, _repeated_lines_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Adds each line's tag, length byte and UTF-8 bytes. For lines "ok" and "fail" that is (1 +
      // 1 + 2) + (1 + 1 + 4) = 10 bytes.
      size += lines_.CalculateSize(_repeated_lines_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Null is ignored; otherwise lines and unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LogTail other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging ["c"] into ["a", "b"] gives ["a", "b", "c"], and
      // duplicates are kept.
      lines_.Add(other.lines_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop: each tag-10 record adds one line, and all other tags are kept as unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each record adds one element, so lines accumulate in arrival order and are never
            // deduplicated.
            lines_.AddEntriesFrom(ref input, _repeated_lines_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Status : pb::IMessage<Status>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for Status, the largest aggregate here; nested messages are created on demand
    /// while parsing.
    /// </summary>
    private static readonly pb::MessageParser<Status> _parser = new pb::MessageParser<Status>(() => new Status());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Status> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 10 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Strings start as "", the device list starts empty and all four nested messages start null,
    /// so a fresh Status serialises to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Status() {
    }

    /// <summary>
    /// Scalars are copied by value and strings by reference (they are immutable). The device list
    /// is cloned, and each non-null nested message is cloned, so the copy shares no mutable nested
    /// object with the original; null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Status(Status other) : this() {
      pairingProtectionEnabled_ = other.pairingProtectionEnabled_;
      pairingCode_ = other.pairingCode_;
      pairedDeviceCount_ = other.pairedDeviceCount_;
      connectedDevices_ = other.connectedDevices_.Clone();
      hostVersion_ = other.hostVersion_;
      camera_ = other.camera_ != null ? other.camera_.Clone() : null;
      display_ = other.display_ != null ? other.display_.Clone() : null;
      mediaRx_ = other.mediaRx_ != null ? other.mediaRx_.Clone() : null;
      cameraControl_ = other.cameraControl_ != null ? other.cameraControl_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Status Clone() {
      return new Status(this);
    }

    /// <summary>Field number for the "pairing_protection_enabled" field.</summary>
    public const int PairingProtectionEnabledFieldNumber = 1;
    /// <summary>
    /// A value of false is not written, so the receiver cannot tell false from an absent flag.
    /// </summary>
    private bool pairingProtectionEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PairingProtectionEnabled {
      get { return pairingProtectionEnabled_; }
      set {
        pairingProtectionEnabled_ = value;
      }
    }

    /// <summary>Field number for the "pairing_code" field.</summary>
    public const int PairingCodeFieldNumber = 2;
    /// <summary>
    /// Strings start as "" and never hold null, which lets the Length checks below run without null
    /// guards.
    /// </summary>
    private string pairingCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PairingCode {
      get { return pairingCode_; }
      set {
        // CheckNotNull throws for null; assign "" to clear the field, and "" is then not written
        // at all.
        pairingCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "paired_device_count" field.</summary>
    public const int PairedDeviceCountFieldNumber = 3;
    /// <summary>
    /// An unsigned count sent as a varint; 0 is omitted.
    /// </summary>
    private uint pairedDeviceCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PairedDeviceCount {
      get { return pairedDeviceCount_; }
      set {
        pairedDeviceCount_ = value;
      }
    }

    /// <summary>Field number for the "connected_devices" field.</summary>
    public const int ConnectedDevicesFieldNumber = 4;
    /// <summary>
    /// Codec for the device list. Tag 34 is field 4 with wire type 2, and each ConnectedDevice is
    /// written as a length-prefixed nested message and parsed through that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TordeVan.Dashboard.Ipc.ConnectedDevice> _repeated_connectedDevices_codec
        = pb::FieldCodec.ForMessage(34, global::TordeVan.Dashboard.Ipc.ConnectedDevice.Parser);
    /// <summary>
    /// Readonly list, modified in place through ConnectedDevices.
    /// </summary>
    private readonly pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.ConnectedDevice> connectedDevices_ = new pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.ConnectedDevice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.ConnectedDevice> ConnectedDevices {
      // Returns the live list; entries added here are serialised with the message.
      get { return connectedDevices_; }
    }

    /// <summary>Field number for the "host_version" field.</summary>
    public const int HostVersionFieldNumber = 5;
    /// <summary>
    /// Same rules as PairingCode: never null, and "" means not written.
    /// </summary>
    private string hostVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HostVersion {
      get { return hostVersion_; }
      set {
        hostVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 6;
    /// <summary>
    /// Nested message fields may be null, and null means absent. An empty but non-null CameraStatus
    /// still writes its tag and a zero length, so a receiver can tell the two apart.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.CameraStatus camera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.CameraStatus Camera {
      get { return camera_; }
      set {
        // Stores the given object without copying it, so later changes the caller makes to that
        // object show up in this Status; null clears the field.
        camera_ = value;
      }
    }

    /// <summary>Field number for the "display" field.</summary>
    public const int DisplayFieldNumber = 7;
    /// <summary>
    /// Same null-means-absent rule as Camera.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.DisplayStatus display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.DisplayStatus Display {
      get { return display_; }
      set {
        display_ = value;
      }
    }

    /// <summary>Field number for the "media_rx" field.</summary>
    public const int MediaRxFieldNumber = 8;
    /// <summary>
    /// Same null-means-absent rule as Camera; the value is shared, not copied.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.MediaRxStatus mediaRx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.MediaRxStatus MediaRx {
      get { return mediaRx_; }
      set {
        mediaRx_ = value;
      }
    }

    /// <summary>Field number for the "camera_control" field.</summary>
    public const int CameraControlFieldNumber = 9;
    /// <summary>
    /// Same null-means-absent rule as Camera; the value is shared, not copied.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.CameraControl cameraControl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.CameraControl CameraControl {
      get { return cameraControl_; }
      set {
        cameraControl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Status);
    }

    /// <summary>
    /// Compares every field in field-number order, stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Status other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PairingProtectionEnabled != other.PairingProtectionEnabled) return false;
      // Ordinal string comparison; "" and an absent field are the same thing here.
      if (PairingCode != other.PairingCode) return false;
      if (PairedDeviceCount != other.PairedDeviceCount) return false;
      // Devices must match element by element in the same order.
      if(!connectedDevices_.Equals(other.connectedDevices_)) return false;
      if (HostVersion != other.HostVersion) return false;
      // object.Equals treats null and null as equal and null against an instance as unequal;
      // otherwise it recurses into CameraStatus.Equals.
      if (!object.Equals(Camera, other.Camera)) return false;
      if (!object.Equals(Display, other.Display)) return false;
      if (!object.Equals(MediaRx, other.MediaRx)) return false;
      if (!object.Equals(CameraControl, other.CameraControl)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of non-default scalars, the list and the non-null nested messages.
      int hash = 1;
      if (PairingProtectionEnabled != false) hash ^= PairingProtectionEnabled.GetHashCode();
      if (PairingCode.Length != 0) hash ^= PairingCode.GetHashCode();
      if (PairedDeviceCount != 0) hash ^= PairedDeviceCount.GetHashCode();
      // The list's hash is mixed in even when the list is empty.
      hash ^= connectedDevices_.GetHashCode();
      if (HostVersion.Length != 0) hash ^= HostVersion.GetHashCode();
      // A nested message contributes only when it is present.
      if (camera_ != null) hash ^= Camera.GetHashCode();
      if (display_ != null) hash ^= Display.GetHashCode();
      if (mediaRx_ != null) hash ^= MediaRx.GetHashCode();
      if (cameraControl_ != null) hash ^= CameraControl.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, with the device list in its place between
    /// fields 3 and 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A false flag is skipped, as in every other boolean here.
      if (PairingProtectionEnabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(PairingProtectionEnabled);
      }
      if (PairingCode.Length != 0) {
        // Tag 18 is field 2 with wire type 2; the string's length and UTF-8 bytes follow.
        output.WriteRawTag(18);
        output.WriteString(PairingCode);
      }
      if (PairedDeviceCount != 0) {
        // Tag 24 is field 3, varint.
        output.WriteRawTag(24);
        output.WriteUInt32(PairedDeviceCount);
      }
      // Writes one tag-34 record per device; an empty list writes nothing.
      connectedDevices_.WriteTo(ref output, _repeated_connectedDevices_codec);
      if (HostVersion.Length != 0) {
        output.WriteRawTag(42);
        // Tag 42 is field 5, length-delimited.
        output.WriteString(HostVersion);
      }
      // Presence is tested on the backing field, so an empty nested message is still written.
      if (camera_ != null) {
        // Tag 50 is field 6 with wire type 2.
        output.WriteRawTag(50);
        // WriteMessage writes the nested CalculateSize as a length prefix, then the nested body.
        output.WriteMessage(Camera);
      }
      if (display_ != null) {
        // Tag 58 is field 7, length-delimited.
        output.WriteRawTag(58);
        output.WriteMessage(Display);
      }
      if (mediaRx_ != null) {
        // Tag 66 is field 8, length-delimited.
        output.WriteRawTag(66);
        output.WriteMessage(MediaRx);
      }
      if (cameraControl_ != null) {
        // Tag 74 is field 9, length-delimited.
        output.WriteRawTag(74);
        output.WriteMessage(CameraControl);
      }
      // Unknown data follows all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo field by field; a nested CalculateSize is recursed into for every
    /// present message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (PairingProtectionEnabled != false) {
        // A boolean costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (PairingCode.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, so "1234" costs 1
        // + (1 + 4) = 6 bytes. Non-ASCII characters cost more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PairingCode);
      }
      if (PairedDeviceCount != 0) {
        // A count of 3 takes 1 + 1 = 2 bytes; 300 takes 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PairedDeviceCount);
      }
      // Sums tag, length prefix and body for every device.
      size += connectedDevices_.CalculateSize(_repeated_connectedDevices_codec);
      if (HostVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostVersion);
      }
      if (camera_ != null) {
        // ComputeMessageSize is the length prefix plus the nested size, so an empty CameraStatus
        // adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Camera);
      }
      if (display_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Display);
      }
      if (mediaRx_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MediaRx);
      }
      if (cameraControl_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraControl);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges the other Status into this one: scalars overwrite when non-default, the list appends,
    /// and nested messages merge recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Status other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so a merge never clears the flag.
      if (other.PairingProtectionEnabled != false) {
        PairingProtectionEnabled = other.PairingProtectionEnabled;
      }
      if (other.PairingCode.Length != 0) {
        // An empty string in the other message leaves this one's value in place.
        PairingCode = other.PairingCode;
      }
      if (other.PairedDeviceCount != 0) {
        // A zero count leaves the existing count in place.
        PairedDeviceCount = other.PairedDeviceCount;
      }
      // Appends devices without matching them by StreamId or any other field, so merging two
      // snapshots that list the same device yields it twice.
      connectedDevices_.Add(other.connectedDevices_);
      if (other.HostVersion.Length != 0) {
        HostVersion = other.HostVersion;
      }
      // Nested messages merge instead of being replaced: an absent target is created empty, then
      // receives only the other's non-default fields.
      if (other.camera_ != null) {
        // The target is created lazily so that a merge from a message without Camera leaves this
        // field null.
        if (camera_ == null) {
          Camera = new global::TordeVan.Dashboard.Ipc.CameraStatus();
        }
        // Recursive merge. A CameraStatus in the other message with Fps = 0 leaves this Fps
        // untouched.
        Camera.MergeFrom(other.Camera);
      }
      // Same create-then-merge step for Display.
      if (other.display_ != null) {
        if (display_ == null) {
          Display = new global::TordeVan.Dashboard.Ipc.DisplayStatus();
        }
        Display.MergeFrom(other.Display);
      }
      // Same create-then-merge step for MediaRx.
      if (other.mediaRx_ != null) {
        if (mediaRx_ == null) {
          MediaRx = new global::TordeVan.Dashboard.Ipc.MediaRxStatus();
        }
        MediaRx.MergeFrom(other.MediaRx);
      }
      // Same create-then-merge step for CameraControl, which recurses further into State and Sent.
      if (other.cameraControl_ != null) {
        if (cameraControl_ == null) {
          CameraControl = new global::TordeVan.Dashboard.Ipc.CameraControl();
        }
        CameraControl.MergeFrom(other.CameraControl);
      }
      // Unknown fields of both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop. Each known tag is decoded into its field; everything else is kept as unknown
    /// until the input ends or an end-group tag is seen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Cases match the tags written in InternalWriteTo; a field arriving with another wire type
      // falls to default.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Field 1 as a varint bool.
          case 8: {
            PairingProtectionEnabled = input.ReadBool();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and returns a non-null string, so the null check in the
            // setter passes.
            PairingCode = input.ReadString();
            break;
          }
          case 24: {
            PairedDeviceCount = input.ReadUInt32();
            break;
          }
          case 34: {
            // Each tag-34 record parses one ConnectedDevice through its Parser and appends it.
            connectedDevices_.AddEntriesFrom(ref input, _repeated_connectedDevices_codec);
            break;
          }
          case 42: {
            // A repeated tag 42 replaces the earlier string.
            HostVersion = input.ReadString();
            break;
          }
          case 50: {
            // If the same nested tag arrives twice, the second body is merged into the instance
            // built for the first rather than replacing it.
            if (camera_ == null) {
              Camera = new global::TordeVan.Dashboard.Ipc.CameraStatus();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(Camera);
            break;
          }
          case 58: {
            // Same lazy creation for Display before reading into it.
            if (display_ == null) {
              Display = new global::TordeVan.Dashboard.Ipc.DisplayStatus();
            }
            input.ReadMessage(Display);
            break;
          }
          case 66: {
            // Same lazy creation for MediaRx before reading into it.
            if (mediaRx_ == null) {
              MediaRx = new global::TordeVan.Dashboard.Ipc.MediaRxStatus();
            }
            input.ReadMessage(MediaRx);
            break;
          }
          case 74: {
            // Same lazy creation for CameraControl before reading into it.
            if (cameraControl_ == null) {
              CameraControl = new global::TordeVan.Dashboard.Ipc.CameraControl();
            }
            input.ReadMessage(CameraControl);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MediaRxStatus : pb::IMessage<MediaRxStatus>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for MediaRxStatus, a set of seven unsigned 64-bit counters.
    /// </summary>
    private static readonly pb::MessageParser<MediaRxStatus> _parser = new pb::MessageParser<MediaRxStatus>(() => new MediaRxStatus());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MediaRxStatus> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 11 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All counters start at 0, which serialises to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MediaRxStatus() {
    }

    /// <summary>
    /// All seven counters are value types, so plain assignment gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MediaRxStatus(MediaRxStatus other) : this() {
      received_ = other.received_;
      accepted_ = other.accepted_;
      malformed_ = other.malformed_;
      plaintextOnKeyedStream_ = other.plaintextOnKeyedStream_;
      encryptedWithoutKey_ = other.encryptedWithoutKey_;
      authenticationFailed_ = other.authenticationFailed_;
      refused_ = other.refused_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MediaRxStatus Clone() {
      return new MediaRxStatus(this);
    }

    /// <summary>Field number for the "received" field.</summary>
    public const int ReceivedFieldNumber = 1;
    /// <summary>
    /// Counter for field 1. Like the others it is a ulong varint and is omitted at 0.
    /// </summary>
    private ulong received_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Received {
      get { return received_; }
      set {
        received_ = value;
      }
    }

    /// <summary>Field number for the "accepted" field.</summary>
    public const int AcceptedFieldNumber = 2;
    /// <summary>
    /// Counter for field 2, sent as tag 16.
    /// </summary>
    private ulong accepted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Accepted {
      get { return accepted_; }
      set {
        accepted_ = value;
      }
    }

    /// <summary>Field number for the "malformed" field.</summary>
    public const int MalformedFieldNumber = 3;
    /// <summary>
    /// Counter for field 3, sent as tag 24.
    /// </summary>
    private ulong malformed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Malformed {
      get { return malformed_; }
      set {
        malformed_ = value;
      }
    }

    /// <summary>Field number for the "plaintext_on_keyed_stream" field.</summary>
    public const int PlaintextOnKeyedStreamFieldNumber = 4;
    /// <summary>
    /// Counter for field 4, sent as tag 32.
    /// </summary>
    private ulong plaintextOnKeyedStream_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong PlaintextOnKeyedStream {
      get { return plaintextOnKeyedStream_; }
      set {
        plaintextOnKeyedStream_ = value;
      }
    }

    /// <summary>Field number for the "encrypted_without_key" field.</summary>
    public const int EncryptedWithoutKeyFieldNumber = 5;
    /// <summary>
    /// Counter for field 5, sent as tag 40.
    /// </summary>
    private ulong encryptedWithoutKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong EncryptedWithoutKey {
      get { return encryptedWithoutKey_; }
      set {
        encryptedWithoutKey_ = value;
      }
    }

    /// <summary>Field number for the "authentication_failed" field.</summary>
    public const int AuthenticationFailedFieldNumber = 6;
    /// <summary>
    /// Counter for field 6, sent as tag 48.
    /// </summary>
    private ulong authenticationFailed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong AuthenticationFailed {
      get { return authenticationFailed_; }
      set {
        authenticationFailed_ = value;
      }
    }

    /// <summary>Field number for the "refused" field.</summary>
    public const int RefusedFieldNumber = 7;
    /// <summary>
    /// Counter for field 7, sent as tag 56.
    /// </summary>
    private ulong refused_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Refused {
      get { return refused_; }
      set {
        refused_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MediaRxStatus);
    }

    /// <summary>
    /// All seven counters must match exactly, followed by the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MediaRxStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Received != other.Received) return false;
      if (Accepted != other.Accepted) return false;
      if (Malformed != other.Malformed) return false;
      if (PlaintextOnKeyedStream != other.PlaintextOnKeyedStream) return false;
      if (EncryptedWithoutKey != other.EncryptedWithoutKey) return false;
      if (AuthenticationFailed != other.AuthenticationFailed) return false;
      if (Refused != other.Refused) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // A zero counter is skipped in the hash, just as it is skipped on the wire.
      int hash = 1;
      if (Received != 0UL) hash ^= Received.GetHashCode();
      if (Accepted != 0UL) hash ^= Accepted.GetHashCode();
      if (Malformed != 0UL) hash ^= Malformed.GetHashCode();
      if (PlaintextOnKeyedStream != 0UL) hash ^= PlaintextOnKeyedStream.GetHashCode();
      if (EncryptedWithoutKey != 0UL) hash ^= EncryptedWithoutKey.GetHashCode();
      if (AuthenticationFailed != 0UL) hash ^= AuthenticationFailed.GetHashCode();
      if (Refused != 0UL) hash ^= Refused.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the nonzero counters in field order. Each tag is the field number times 8 with wire
    /// type 0, giving 8, 16, 24 and so on up to 56.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Zero counters are omitted.
      if (Received != 0UL) {
        // Tag 8 is field 1: 1 << 3 | 0.
        output.WriteRawTag(8);
        // A ulong varint takes 1 byte below 128 and up to 10 bytes for ulong.MaxValue.
        output.WriteUInt64(Received);
      }
      if (Accepted != 0UL) {
        // Tag 16 is field 2: 2 << 3.
        output.WriteRawTag(16);
        output.WriteUInt64(Accepted);
      }
      if (Malformed != 0UL) {
        // Tag 24 is field 3.
        output.WriteRawTag(24);
        output.WriteUInt64(Malformed);
      }
      if (PlaintextOnKeyedStream != 0UL) {
        // Tag 32 is field 4.
        output.WriteRawTag(32);
        output.WriteUInt64(PlaintextOnKeyedStream);
      }
      if (EncryptedWithoutKey != 0UL) {
        // Tag 40 is field 5.
        output.WriteRawTag(40);
        output.WriteUInt64(EncryptedWithoutKey);
      }
      if (AuthenticationFailed != 0UL) {
        // Tag 48 is field 6.
        output.WriteRawTag(48);
        output.WriteUInt64(AuthenticationFailed);
      }
      if (Refused != 0UL) {
        // Tag 56 is field 7, the highest here and still a one-byte tag.
        output.WriteRawTag(56);
        output.WriteUInt64(Refused);
      }
      // Unknown data goes last.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Every known counter costs one tag byte plus its varint length, matching InternalWriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Received != 0UL) {
        // Received = 1000 gives 1 + 2 = 3 bytes, since 1000 needs two 7-bit groups.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Received);
      }
      if (Accepted != 0UL) {
        // Same calculation for each of the remaining counters.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Accepted);
      }
      if (Malformed != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Malformed);
      }
      if (PlaintextOnKeyedStream != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlaintextOnKeyedStream);
      }
      if (EncryptedWithoutKey != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EncryptedWithoutKey);
      }
      if (AuthenticationFailed != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AuthenticationFailed);
      }
      if (Refused != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Refused);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging copies each nonzero counter over the existing value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MediaRxStatus other) {
      if (other == null) {
        return;
      }
      // Values replace rather than add: merging Received = 5 into a message holding 7 yields 5,
      // and merging 0 leaves 7.
      if (other.Received != 0UL) {
        Received = other.Received;
      }
      if (other.Accepted != 0UL) {
        Accepted = other.Accepted;
      }
      if (other.Malformed != 0UL) {
        Malformed = other.Malformed;
      }
      if (other.PlaintextOnKeyedStream != 0UL) {
        PlaintextOnKeyedStream = other.PlaintextOnKeyedStream;
      }
      if (other.EncryptedWithoutKey != 0UL) {
        EncryptedWithoutKey = other.EncryptedWithoutKey;
      }
      if (other.AuthenticationFailed != 0UL) {
        AuthenticationFailed = other.AuthenticationFailed;
      }
      if (other.Refused != 0UL) {
        Refused = other.Refused;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the seven varint counters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Each case matches one tag from InternalWriteTo; any other tag is preserved as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A value that appears twice is overwritten by the later one.
            Received = input.ReadUInt64();
            break;
          }
          case 16: {
            Accepted = input.ReadUInt64();
            break;
          }
          case 24: {
            Malformed = input.ReadUInt64();
            break;
          }
          case 32: {
            PlaintextOnKeyedStream = input.ReadUInt64();
            break;
          }
          case 40: {
            EncryptedWithoutKey = input.ReadUInt64();
            break;
          }
          case 48: {
            AuthenticationFailed = input.ReadUInt64();
            break;
          }
          // Tag 56, field 7.
          case 56: {
            Refused = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DisplayStatus : pb::IMessage<DisplayStatus>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for DisplayStatus: one flag and three unsigned integers.
    /// </summary>
    private static readonly pb::MessageParser<DisplayStatus> _parser = new pb::MessageParser<DisplayStatus>(() => new DisplayStatus());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DisplayStatus> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 12 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All fields start at default, so a fresh instance writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisplayStatus() {
    }

    /// <summary>
    /// Every field is a value type, so the copy is independent apart from the cloned unknown
    /// fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisplayStatus(DisplayStatus other) : this() {
      driverConnected_ = other.driverConnected_;
      monitorId_ = other.monitorId_;
      width_ = other.width_;
      height_ = other.height_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DisplayStatus Clone() {
      return new DisplayStatus(this);
    }

    /// <summary>Field number for the "driver_connected" field.</summary>
    public const int DriverConnectedFieldNumber = 1;
    /// <summary>
    /// False is omitted and reads back as false.
    /// </summary>
    private bool driverConnected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DriverConnected {
      get { return driverConnected_; }
      set {
        driverConnected_ = value;
      }
    }

    /// <summary>Field number for the "monitor_id" field.</summary>
    public const int MonitorIdFieldNumber = 2;
    /// <summary>
    /// An unsigned id; 0 is omitted, so an id of 0 cannot be told apart from no id.
    /// </summary>
    private uint monitorId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MonitorId {
      get { return monitorId_; }
      set {
        monitorId_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 3;
    /// <summary>
    /// An unsigned width; 0 is omitted.
    /// </summary>
    private uint width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 4;
    /// <summary>
    /// An unsigned height; 0 is omitted.
    /// </summary>
    private uint height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DisplayStatus);
    }

    /// <summary>
    /// Compares the four fields in order, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DisplayStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DriverConnected != other.DriverConnected) return false;
      if (MonitorId != other.MonitorId) return false;
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only non-default fields enter the XOR.
      int hash = 1;
      if (DriverConnected != false) hash ^= DriverConnected.GetHashCode();
      if (MonitorId != 0) hash ^= MonitorId.GetHashCode();
      if (Width != 0) hash ^= Width.GetHashCode();
      if (Height != 0) hash ^= Height.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the set fields with tags 8, 16, 24 and 32 (fields 1 to 4, all varint).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The flag is written only when true.
      if (DriverConnected != false) {
        // Tag 8 is field 1: 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteBool(DriverConnected);
      }
      if (MonitorId != 0) {
        // Tag 16 is field 2: 2 << 3 | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(MonitorId);
      }
      if (Width != 0) {
        // Tag 24 is field 3; a value of 1920 is a two-byte varint.
        output.WriteRawTag(24);
        output.WriteUInt32(Width);
      }
      if (Height != 0) {
        // Tag 32 is field 4.
        output.WriteRawTag(32);
        output.WriteUInt32(Height);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Matches InternalWriteTo. For DriverConnected = true, MonitorId = 1, Width = 1920 and Height
    /// = 1080 the total is 2 + 2 + 3 + 3 = 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus one bool byte.
      if (DriverConnected != false) {
        size += 1 + 1;
      }
      if (MonitorId != 0) {
        // One tag byte plus the varint length of the id.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MonitorId);
      }
      if (Width != 0) {
        // 1920 is below 16384, so its varint takes 2 bytes, for 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Width);
      }
      if (Height != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Height);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of the other message overwrite this one's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DisplayStatus other) {
      if (other == null) {
        return;
      }
      // False never overwrites, so the flag can be set by a merge but not cleared.
      if (other.DriverConnected != false) {
        DriverConnected = other.DriverConnected;
      }
      // A zero id leaves the current id in place.
      if (other.MonitorId != 0) {
        MonitorId = other.MonitorId;
      }
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the four fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags not listed below, or known fields with a different wire type, are kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 decodes the flag.
          case 8: {
            DriverConnected = input.ReadBool();
            break;
          }
          case 16: {
            MonitorId = input.ReadUInt32();
            break;
          }
          case 24: {
            Width = input.ReadUInt32();
            break;
          }
          case 32: {
            // Tag 32 decodes Height; the last occurrence wins.
            Height = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraStatus : pb::IMessage<CameraStatus>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraStatus: four booleans, one 64-bit counter and six 32-bit values.
    /// </summary>
    private static readonly pb::MessageParser<CameraStatus> _parser = new pb::MessageParser<CameraStatus>(() => new CameraStatus());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraStatus> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 13 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field starts at default, so a fresh instance encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraStatus() {
    }

    /// <summary>
    /// All eleven fields are value types; only the unknown fields need cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraStatus(CameraStatus other) : this() {
      virtualCameraRegistered_ = other.virtualCameraRegistered_;
      decoderReady_ = other.decoderReady_;
      framesDelivered_ = other.framesDelivered_;
      fps_ = other.fps_;
      sourceWidth_ = other.sourceWidth_;
      sourceHeight_ = other.sourceHeight_;
      outputWidth_ = other.outputWidth_;
      outputHeight_ = other.outputHeight_;
      msSinceLastFrame_ = other.msSinceLastFrame_;
      frameMailboxReady_ = other.frameMailboxReady_;
      standbyAnimated_ = other.standbyAnimated_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraStatus Clone() {
      return new CameraStatus(this);
    }

    /// <summary>Field number for the "virtual_camera_registered" field.</summary>
    public const int VirtualCameraRegisteredFieldNumber = 1;
    /// <summary>
    /// Field 1 flag; false is omitted.
    /// </summary>
    private bool virtualCameraRegistered_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool VirtualCameraRegistered {
      get { return virtualCameraRegistered_; }
      set {
        virtualCameraRegistered_ = value;
      }
    }

    /// <summary>Field number for the "decoder_ready" field.</summary>
    public const int DecoderReadyFieldNumber = 2;
    /// <summary>
    /// Field 2 flag; false is omitted.
    /// </summary>
    private bool decoderReady_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DecoderReady {
      get { return decoderReady_; }
      set {
        decoderReady_ = value;
      }
    }

    /// <summary>Field number for the "frames_delivered" field.</summary>
    public const int FramesDeliveredFieldNumber = 3;
    /// <summary>
    /// Field 3, a 64-bit counter sent as a varint.
    /// </summary>
    private ulong framesDelivered_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong FramesDelivered {
      get { return framesDelivered_; }
      set {
        framesDelivered_ = value;
      }
    }

    /// <summary>Field number for the "fps" field.</summary>
    public const int FpsFieldNumber = 4;
    /// <summary>
    /// Field 4; 0 is omitted.
    /// </summary>
    private uint fps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Fps {
      get { return fps_; }
      set {
        fps_ = value;
      }
    }

    /// <summary>Field number for the "source_width" field.</summary>
    public const int SourceWidthFieldNumber = 5;
    /// <summary>
    /// Fields 5 and 6 hold one width and height pair, fields 7 and 8 another; each value is a
    /// varint and 0 is omitted.
    /// </summary>
    private uint sourceWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SourceWidth {
      get { return sourceWidth_; }
      set {
        sourceWidth_ = value;
      }
    }

    /// <summary>Field number for the "source_height" field.</summary>
    public const int SourceHeightFieldNumber = 6;
    private uint sourceHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SourceHeight {
      get { return sourceHeight_; }
      set {
        sourceHeight_ = value;
      }
    }

    /// <summary>Field number for the "output_width" field.</summary>
    public const int OutputWidthFieldNumber = 7;
    /// <summary>
    /// Output width, field 7.
    /// </summary>
    private uint outputWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OutputWidth {
      get { return outputWidth_; }
      set {
        outputWidth_ = value;
      }
    }

    /// <summary>Field number for the "output_height" field.</summary>
    public const int OutputHeightFieldNumber = 8;
    private uint outputHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OutputHeight {
      get { return outputHeight_; }
      set {
        outputHeight_ = value;
      }
    }

    /// <summary>Field number for the "ms_since_last_frame" field.</summary>
    public const int MsSinceLastFrameFieldNumber = 9;
    /// <summary>
    /// Field 9, a millisecond count as a uint varint. A value of 0 is omitted, so it is
    /// indistinguishable from absent.
    /// </summary>
    private uint msSinceLastFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MsSinceLastFrame {
      get { return msSinceLastFrame_; }
      set {
        msSinceLastFrame_ = value;
      }
    }

    /// <summary>Field number for the "frame_mailbox_ready" field.</summary>
    public const int FrameMailboxReadyFieldNumber = 10;
    /// <summary>
    /// Field 10 flag.
    /// </summary>
    private bool frameMailboxReady_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool FrameMailboxReady {
      get { return frameMailboxReady_; }
      set {
        frameMailboxReady_ = value;
      }
    }

    /// <summary>Field number for the "standby_animated" field.</summary>
    public const int StandbyAnimatedFieldNumber = 11;
    /// <summary>
    /// Field 11 flag, the last field.
    /// </summary>
    private bool standbyAnimated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool StandbyAnimated {
      get { return standbyAnimated_; }
      set {
        standbyAnimated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraStatus);
    }

    /// <summary>
    /// Compares all eleven fields in field order, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VirtualCameraRegistered != other.VirtualCameraRegistered) return false;
      if (DecoderReady != other.DecoderReady) return false;
      if (FramesDelivered != other.FramesDelivered) return false;
      if (Fps != other.Fps) return false;
      if (SourceWidth != other.SourceWidth) return false;
      if (SourceHeight != other.SourceHeight) return false;
      if (OutputWidth != other.OutputWidth) return false;
      if (OutputHeight != other.OutputHeight) return false;
      if (MsSinceLastFrame != other.MsSinceLastFrame) return false;
      if (FrameMailboxReady != other.FrameMailboxReady) return false;
      if (StandbyAnimated != other.StandbyAnimated) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only non-default fields are XORed into the starting value of 1.
      int hash = 1;
      if (VirtualCameraRegistered != false) hash ^= VirtualCameraRegistered.GetHashCode();
      if (DecoderReady != false) hash ^= DecoderReady.GetHashCode();
      if (FramesDelivered != 0UL) hash ^= FramesDelivered.GetHashCode();
      if (Fps != 0) hash ^= Fps.GetHashCode();
      if (SourceWidth != 0) hash ^= SourceWidth.GetHashCode();
      if (SourceHeight != 0) hash ^= SourceHeight.GetHashCode();
      if (OutputWidth != 0) hash ^= OutputWidth.GetHashCode();
      if (OutputHeight != 0) hash ^= OutputHeight.GetHashCode();
      if (MsSinceLastFrame != 0) hash ^= MsSinceLastFrame.GetHashCode();
      if (FrameMailboxReady != false) hash ^= FrameMailboxReady.GetHashCode();
      if (StandbyAnimated != false) hash ^= StandbyAnimated.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the set fields in order. Tags run from 8 (field 1) to 88 (field 11), each the field
    /// number times 8, since all are varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A false flag is skipped.
      if (VirtualCameraRegistered != false) {
        // Tag 8 is field 1.
        output.WriteRawTag(8);
        output.WriteBool(VirtualCameraRegistered);
      }
      if (DecoderReady != false) {
        output.WriteRawTag(16);
        output.WriteBool(DecoderReady);
      }
      if (FramesDelivered != 0UL) {
        // Tag 24 is field 3, written with the 64-bit varint writer.
        output.WriteRawTag(24);
        output.WriteUInt64(FramesDelivered);
      }
      if (Fps != 0) {
        // Tag 32 is field 4.
        output.WriteRawTag(32);
        output.WriteUInt32(Fps);
      }
      if (SourceWidth != 0) {
        // Tag 40 is field 5.
        output.WriteRawTag(40);
        output.WriteUInt32(SourceWidth);
      }
      if (SourceHeight != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(SourceHeight);
      }
      if (OutputWidth != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(OutputWidth);
      }
      if (OutputHeight != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(OutputHeight);
      }
      if (MsSinceLastFrame != 0) {
        // Tag 72 is field 9: 9 << 3.
        output.WriteRawTag(72);
        output.WriteUInt32(MsSinceLastFrame);
      }
      if (FrameMailboxReady != false) {
        // Tag 80 is field 10.
        output.WriteRawTag(80);
        output.WriteBool(FrameMailboxReady);
      }
      if (StandbyAnimated != false) {
        // Tag 88 is field 11, still a one-byte tag because it is below 128.
        output.WriteRawTag(88);
        output.WriteBool(StandbyAnimated);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Mirrors InternalWriteTo; every tag here fits in one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // A flag costs 2 bytes when true.
      if (VirtualCameraRegistered != false) {
        size += 1 + 1;
      }
      if (DecoderReady != false) {
        size += 1 + 1;
      }
      if (FramesDelivered != 0UL) {
        // FramesDelivered = 100000 needs a 3-byte varint, so it costs 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FramesDelivered);
      }
      if (Fps != 0) {
        // Fps = 30 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fps);
      }
      if (SourceWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceWidth);
      }
      if (SourceHeight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SourceHeight);
      }
      if (OutputWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OutputWidth);
      }
      if (OutputHeight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OutputHeight);
      }
      if (MsSinceLastFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MsSinceLastFrame);
      }
      if (FrameMailboxReady != false) {
        // Field 10 flag, 2 bytes when true.
        size += 1 + 1;
      }
      if (StandbyAnimated != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies each non-default field from the other message; zero and false leave existing values
    /// in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraStatus other) {
      if (other == null) {
        return;
      }
      if (other.VirtualCameraRegistered != false) {
        VirtualCameraRegistered = other.VirtualCameraRegistered;
      }
      if (other.DecoderReady != false) {
        DecoderReady = other.DecoderReady;
      }
      // A counter of 0 in the other message does not reset this one.
      if (other.FramesDelivered != 0UL) {
        FramesDelivered = other.FramesDelivered;
      }
      if (other.Fps != 0) {
        Fps = other.Fps;
      }
      if (other.SourceWidth != 0) {
        SourceWidth = other.SourceWidth;
      }
      if (other.SourceHeight != 0) {
        SourceHeight = other.SourceHeight;
      }
      if (other.OutputWidth != 0) {
        OutputWidth = other.OutputWidth;
      }
      if (other.OutputHeight != 0) {
        OutputHeight = other.OutputHeight;
      }
      // A zero millisecond value does not overwrite a nonzero one.
      if (other.MsSinceLastFrame != 0) {
        MsSinceLastFrame = other.MsSinceLastFrame;
      }
      if (other.FrameMailboxReady != false) {
        FrameMailboxReady = other.FrameMailboxReady;
      }
      if (other.StandbyAnimated != false) {
        StandbyAnimated = other.StandbyAnimated;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for eleven fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Anything not matched below is stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8, field 1.
          case 8: {
            VirtualCameraRegistered = input.ReadBool();
            break;
          }
          case 16: {
            DecoderReady = input.ReadBool();
            break;
          }
          // Tag 24 is read as a 64-bit varint.
          case 24: {
            FramesDelivered = input.ReadUInt64();
            break;
          }
          case 32: {
            Fps = input.ReadUInt32();
            break;
          }
          case 40: {
            SourceWidth = input.ReadUInt32();
            break;
          }
          case 48: {
            SourceHeight = input.ReadUInt32();
            break;
          }
          case 56: {
            OutputWidth = input.ReadUInt32();
            break;
          }
          case 64: {
            OutputHeight = input.ReadUInt32();
            break;
          }
          // Tag 72, field 9.
          case 72: {
            MsSinceLastFrame = input.ReadUInt32();
            break;
          }
          case 80: {
            FrameMailboxReady = input.ReadBool();
            break;
          }
          // Tag 88, field 11.
          case 88: {
            StandbyAnimated = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConnectedDevice : pb::IMessage<ConnectedDevice>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for ConnectedDevice, the element type of the list inside Status.
    /// </summary>
    private static readonly pb::MessageParser<ConnectedDevice> _parser = new pb::MessageParser<ConnectedDevice>(() => new ConnectedDevice());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConnectedDevice> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 14 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Strings start as "" and Telemetry starts null, so a fresh instance encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectedDevice() {
    }

    /// <summary>
    /// Scalars and strings are copied directly; strings are immutable, so sharing them is harmless.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectedDevice(ConnectedDevice other) : this() {
      streamId_ = other.streamId_;
      streaming_ = other.streaming_;
      width_ = other.width_;
      height_ = other.height_;
      fps_ = other.fps_;
      extendedDisplay_ = other.extendedDisplay_;
      // String fields are shared references, which cannot change underneath either copy.
      deviceName_ = other.deviceName_;
      deviceModel_ = other.deviceModel_;
      osVersion_ = other.osVersion_;
      clientMode_ = other.clientMode_;
      // Telemetry is cloned when present so the copy has its own nested object; null stays null.
      telemetry_ = other.telemetry_ != null ? other.telemetry_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectedDevice Clone() {
      return new ConnectedDevice(this);
    }

    /// <summary>Field number for the "stream_id" field.</summary>
    public const int StreamIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a uint varint; 0 is omitted.
    /// </summary>
    private uint streamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint StreamId {
      get { return streamId_; }
      set {
        streamId_ = value;
      }
    }

    /// <summary>Field number for the "streaming" field.</summary>
    public const int StreamingFieldNumber = 2;
    /// <summary>
    /// Field 2 flag; false is omitted.
    /// </summary>
    private bool streaming_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Streaming {
      get { return streaming_; }
      set {
        streaming_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 3;
    /// <summary>
    /// Fields 3 and 4 hold a width and height as varints; 0 is omitted.
    /// </summary>
    private uint width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 4;
    private uint height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "fps" field.</summary>
    public const int FpsFieldNumber = 5;
    /// <summary>
    /// Field 5, a uint varint.
    /// </summary>
    private uint fps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Fps {
      get { return fps_; }
      set {
        fps_ = value;
      }
    }

    /// <summary>Field number for the "extended_display" field.</summary>
    public const int ExtendedDisplayFieldNumber = 6;
    /// <summary>
    /// Field 6 flag.
    /// </summary>
    private bool extendedDisplay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ExtendedDisplay {
      get { return extendedDisplay_; }
      set {
        extendedDisplay_ = value;
      }
    }

    /// <summary>Field number for the "device_name" field.</summary>
    public const int DeviceNameFieldNumber = 7;
    /// <summary>
    /// Fields 7 to 9 are strings that never hold null; "" means not set and is not written.
    /// </summary>
    private string deviceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceName {
      get { return deviceName_; }
      set {
        // Rejects null with an exception; use "" to clear.
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_model" field.</summary>
    public const int DeviceModelFieldNumber = 8;
    /// <summary>
    /// Field 8 string; same null rule.
    /// </summary>
    private string deviceModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "os_version" field.</summary>
    public const int OsVersionFieldNumber = 9;
    /// <summary>
    /// Field 9 string; same null rule.
    /// </summary>
    private string osVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OsVersion {
      get { return osVersion_; }
      set {
        osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "client_mode" field.</summary>
    public const int ClientModeFieldNumber = 10;
    /// <summary>
    /// Field 10, a plain uint with no enum type attached, so any value is accepted and passed
    /// through unchanged.
    /// </summary>
    private uint clientMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ClientMode {
      get { return clientMode_; }
      set {
        clientMode_ = value;
      }
    }

    /// <summary>Field number for the "telemetry" field.</summary>
    public const int TelemetryFieldNumber = 11;
    /// <summary>
    /// Field 11 nested message. Null means absent, while a non-null empty instance is still written
    /// with a zero length.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.SessionTelemetry telemetry_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SessionTelemetry Telemetry {
      get { return telemetry_; }
      set {
        // Stores the caller's object without copying, so changes the caller makes later show up
        // here.
        telemetry_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConnectedDevice);
    }

    /// <summary>
    /// Compares all fields in order; Telemetry is compared with null-aware object.Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConnectedDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StreamId != other.StreamId) return false;
      if (Streaming != other.Streaming) return false;
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      if (Fps != other.Fps) return false;
      if (ExtendedDisplay != other.ExtendedDisplay) return false;
      // Ordinal string comparison.
      if (DeviceName != other.DeviceName) return false;
      if (DeviceModel != other.DeviceModel) return false;
      if (OsVersion != other.OsVersion) return false;
      if (ClientMode != other.ClientMode) return false;
      // Null equals null, null differs from an instance, and otherwise SessionTelemetry.Equals is
      // used.
      if (!object.Equals(Telemetry, other.Telemetry)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the non-default fields and the present Telemetry into a starting value of 1.
      int hash = 1;
      if (StreamId != 0) hash ^= StreamId.GetHashCode();
      if (Streaming != false) hash ^= Streaming.GetHashCode();
      if (Width != 0) hash ^= Width.GetHashCode();
      if (Height != 0) hash ^= Height.GetHashCode();
      if (Fps != 0) hash ^= Fps.GetHashCode();
      if (ExtendedDisplay != false) hash ^= ExtendedDisplay.GetHashCode();
      // Empty strings are left out of the hash, matching their omission on the wire.
      if (DeviceName.Length != 0) hash ^= DeviceName.GetHashCode();
      if (DeviceModel.Length != 0) hash ^= DeviceModel.GetHashCode();
      if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
      if (ClientMode != 0) hash ^= ClientMode.GetHashCode();
      // Telemetry contributes only when present.
      if (telemetry_ != null) hash ^= Telemetry.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields 1 to 11 in order. The varint fields use tags 8, 16, 24, 32, 40, 48 and 80; the
    /// strings use 58, 66 and 74; the nested message uses 90.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (StreamId != 0) {
        // Tag 8 is field 1.
        output.WriteRawTag(8);
        output.WriteUInt32(StreamId);
      }
      if (Streaming != false) {
        output.WriteRawTag(16);
        output.WriteBool(Streaming);
      }
      if (Width != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Width);
      }
      if (Height != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Height);
      }
      if (Fps != 0) {
        // Tag 40 is field 5.
        output.WriteRawTag(40);
        output.WriteUInt32(Fps);
      }
      if (ExtendedDisplay != false) {
        output.WriteRawTag(48);
        output.WriteBool(ExtendedDisplay);
      }
      if (DeviceName.Length != 0) {
        // Tag 58 is field 7 with wire type 2: 7 << 3 | 2.
        output.WriteRawTag(58);
        // Writes the UTF-8 length followed by the bytes.
        output.WriteString(DeviceName);
      }
      if (DeviceModel.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(DeviceModel);
      }
      if (OsVersion.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(OsVersion);
      }
      if (ClientMode != 0) {
        output.WriteRawTag(80);
        // Tag 80 is field 10, varint.
        output.WriteUInt32(ClientMode);
      }
      // Presence is checked on the backing field, so an empty Telemetry still produces a record.
      if (telemetry_ != null) {
        // Tag 90 is field 11 with wire type 2: 11 << 3 | 2.
        output.WriteRawTag(90);
        // Writes the nested length taken from Telemetry's CalculateSize, then its body.
        output.WriteMessage(Telemetry);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must equal the bytes InternalWriteTo emits; Status relies on it for the length prefix of
    /// every device.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (StreamId != 0) {
        // StreamId = 5 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StreamId);
      }
      if (Streaming != false) {
        size += 1 + 1;
      }
      if (Width != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Width);
      }
      if (Height != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Height);
      }
      if (Fps != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fps);
      }
      if (ExtendedDisplay != false) {
        size += 1 + 1;
      }
      if (DeviceName.Length != 0) {
        // A 10-character ASCII name costs 1 + (1 + 10) = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (DeviceModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceModel);
      }
      if (OsVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
      }
      if (ClientMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClientMode);
      }
      if (telemetry_ != null) {
        // An empty Telemetry costs 1 + 1 = 2 bytes, for its tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Telemetry);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default fields overwrite; Telemetry merges recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConnectedDevice other) {
      if (other == null) {
        return;
      }
      if (other.StreamId != 0) {
        StreamId = other.StreamId;
      }
      if (other.Streaming != false) {
        Streaming = other.Streaming;
      }
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
      if (other.Fps != 0) {
        Fps = other.Fps;
      }
      if (other.ExtendedDisplay != false) {
        ExtendedDisplay = other.ExtendedDisplay;
      }
      // An empty name in the other message does not clear this one.
      if (other.DeviceName.Length != 0) {
        DeviceName = other.DeviceName;
      }
      if (other.DeviceModel.Length != 0) {
        DeviceModel = other.DeviceModel;
      }
      if (other.OsVersion.Length != 0) {
        OsVersion = other.OsVersion;
      }
      if (other.ClientMode != 0) {
        ClientMode = other.ClientMode;
      }
      // Telemetry is merged rather than replaced: an absent target is created empty first.
      if (other.telemetry_ != null) {
        // Lazy creation, so merging from a device without Telemetry keeps this field null.
        if (telemetry_ == null) {
          Telemetry = new global::TordeVan.Dashboard.Ipc.SessionTelemetry();
        }
        // Only non-default telemetry values in the other message overwrite.
        Telemetry.MergeFrom(other.Telemetry);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the eleven fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Unlisted tags are kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            StreamId = input.ReadUInt32();
            break;
          }
          case 16: {
            Streaming = input.ReadBool();
            break;
          }
          case 24: {
            Width = input.ReadUInt32();
            break;
          }
          case 32: {
            Height = input.ReadUInt32();
            break;
          }
          case 40: {
            Fps = input.ReadUInt32();
            break;
          }
          case 48: {
            ExtendedDisplay = input.ReadBool();
            break;
          }
          // Tag 58 reads the field 7 string; a later occurrence replaces it.
          case 58: {
            DeviceName = input.ReadString();
            break;
          }
          case 66: {
            DeviceModel = input.ReadString();
            break;
          }
          case 74: {
            OsVersion = input.ReadString();
            break;
          }
          case 80: {
            ClientMode = input.ReadUInt32();
            break;
          }
          // Tag 90 is the nested Telemetry record.
          case 90: {
            // Creates the target once, so repeated tag-90 records merge into one instance.
            if (telemetry_ == null) {
              Telemetry = new global::TordeVan.Dashboard.Ipc.SessionTelemetry();
            }
            // Reads the length prefix and parses that many bytes into Telemetry.
            input.ReadMessage(Telemetry);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SessionTelemetry : pb::IMessage<SessionTelemetry>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SessionTelemetry: one flag, five doubles and one uint.
    /// </summary>
    private static readonly pb::MessageParser<SessionTelemetry> _parser = new pb::MessageParser<SessionTelemetry>(() => new SessionTelemetry());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SessionTelemetry> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 15 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All fields start at 0 or false and encode to nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionTelemetry() {
    }

    /// <summary>
    /// All fields are value types, so plain assignment yields an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionTelemetry(SessionTelemetry other) : this() {
      fresh_ = other.fresh_;
      fps_ = other.fps_;
      endToEndLatencyMs_ = other.endToEndLatencyMs_;
      lossPercent_ = other.lossPercent_;
      bitrateMbps_ = other.bitrateMbps_;
      rttMs_ = other.rttMs_;
      ageMs_ = other.ageMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SessionTelemetry Clone() {
      return new SessionTelemetry(this);
    }

    /// <summary>Field number for the "fresh" field.</summary>
    public const int FreshFieldNumber = 1;
    /// <summary>
    /// Field 1 flag; false is omitted.
    /// </summary>
    private bool fresh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Fresh {
      get { return fresh_; }
      set {
        fresh_ = value;
      }
    }

    /// <summary>Field number for the "fps" field.</summary>
    public const int FpsFieldNumber = 2;
    /// <summary>
    /// Field 2, a double sent as 8 fixed bytes; 0.0 is omitted.
    /// </summary>
    private double fps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Fps {
      get { return fps_; }
      set {
        fps_ = value;
      }
    }

    /// <summary>Field number for the "end_to_end_latency_ms" field.</summary>
    public const int EndToEndLatencyMsFieldNumber = 3;
    /// <summary>
    /// Field 3, a fixed 8-byte double.
    /// </summary>
    private double endToEndLatencyMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double EndToEndLatencyMs {
      get { return endToEndLatencyMs_; }
      set {
        endToEndLatencyMs_ = value;
      }
    }

    /// <summary>Field number for the "loss_percent" field.</summary>
    public const int LossPercentFieldNumber = 4;
    /// <summary>
    /// Field 4, a fixed 8-byte double.
    /// </summary>
    private double lossPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LossPercent {
      get { return lossPercent_; }
      set {
        lossPercent_ = value;
      }
    }

    /// <summary>Field number for the "bitrate_mbps" field.</summary>
    public const int BitrateMbpsFieldNumber = 5;
    /// <summary>
    /// Field 5, a fixed 8-byte double.
    /// </summary>
    private double bitrateMbps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double BitrateMbps {
      get { return bitrateMbps_; }
      set {
        bitrateMbps_ = value;
      }
    }

    /// <summary>Field number for the "rtt_ms" field.</summary>
    public const int RttMsFieldNumber = 6;
    /// <summary>
    /// Field 6, a fixed 8-byte double.
    /// </summary>
    private double rttMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double RttMs {
      get { return rttMs_; }
      set {
        rttMs_ = value;
      }
    }

    /// <summary>Field number for the "age_ms" field.</summary>
    public const int AgeMsFieldNumber = 7;
    /// <summary>
    /// Field 7, a uint varint.
    /// </summary>
    private uint ageMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AgeMs {
      get { return ageMs_; }
      set {
        ageMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SessionTelemetry);
    }

    /// <summary>
    /// Doubles are compared bit for bit rather than with ==. A NaN equals a NaN with the same bit
    /// pattern, while 0.0 and -0.0 compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SessionTelemetry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Fresh != other.Fresh) return false;
      // The bitwise comparison keeps Equals consistent with GetHashCode even for NaN values.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Fps, other.Fps)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EndToEndLatencyMs, other.EndToEndLatencyMs)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LossPercent, other.LossPercent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BitrateMbps, other.BitrateMbps)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RttMs, other.RttMs)) return false;
      // The uint is compared with ordinary equality.
      if (AgeMs != other.AgeMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each double that is not 0.0 is hashed by its bit pattern, matching the bitwise Equals.
      int hash = 1;
      if (Fresh != false) hash ^= Fresh.GetHashCode();
      // The != 0D test treats -0.0 as zero, so it is left out of the hash just as it is left off
      // the wire.
      if (Fps != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Fps);
      if (EndToEndLatencyMs != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EndToEndLatencyMs);
      if (LossPercent != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LossPercent);
      if (BitrateMbps != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BitrateMbps);
      if (RttMs != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(RttMs);
      if (AgeMs != 0) hash ^= AgeMs.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the flag, five doubles and the uint. Doubles use wire type 1 (fixed 64-bit), so their
    /// tags are field × 8 + 1: 17, 25, 33, 41 and 49.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // False is skipped.
      if (Fresh != false) {
        output.WriteRawTag(8);
        output.WriteBool(Fresh);
      }
      // 0.0 is skipped, and so is -0.0 because it compares equal to zero; it reads back as 0.0. A
      // NaN is not equal to zero and is written.
      if (Fps != 0D) {
        // Tag 17 is field 2 with wire type 1: 2 << 3 | 1.
        output.WriteRawTag(17);
        // Eight little-endian bytes follow, whatever the value.
        output.WriteDouble(Fps);
      }
      if (EndToEndLatencyMs != 0D) {
        // Tag 25 is field 3: 3 << 3 | 1.
        output.WriteRawTag(25);
        output.WriteDouble(EndToEndLatencyMs);
      }
      if (LossPercent != 0D) {
        // Tag 33 is field 4.
        output.WriteRawTag(33);
        output.WriteDouble(LossPercent);
      }
      if (BitrateMbps != 0D) {
        // Tag 41 is field 5.
        output.WriteRawTag(41);
        output.WriteDouble(BitrateMbps);
      }
      if (RttMs != 0D) {
        // Tag 49 is field 6.
        output.WriteRawTag(49);
        output.WriteDouble(RttMs);
      }
      if (AgeMs != 0) {
        // Tag 56 is field 7 with wire type 0.
        output.WriteRawTag(56);
        output.WriteUInt32(AgeMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Matches InternalWriteTo: 2 for the flag, 9 for each nonzero double, and tag plus varint for
    /// the uint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Fresh != false) {
        size += 1 + 1;
      }
      if (Fps != 0D) {
        // One tag byte plus a fixed 8-byte payload, so all five doubles set costs 45 bytes.
        size += 1 + 8;
      }
      if (EndToEndLatencyMs != 0D) {
        size += 1 + 8;
      }
      if (LossPercent != 0D) {
        size += 1 + 8;
      }
      if (BitrateMbps != 0D) {
        size += 1 + 8;
      }
      if (RttMs != 0D) {
        size += 1 + 8;
      }
      if (AgeMs != 0) {
        // AgeMs = 250 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AgeMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default values overwrite, so a merge cannot bring a double back to 0.0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SessionTelemetry other) {
      if (other == null) {
        return;
      }
      if (other.Fresh != false) {
        Fresh = other.Fresh;
      }
      // Fps = 0.0 in the other message leaves this value unchanged.
      if (other.Fps != 0D) {
        Fps = other.Fps;
      }
      if (other.EndToEndLatencyMs != 0D) {
        EndToEndLatencyMs = other.EndToEndLatencyMs;
      }
      if (other.LossPercent != 0D) {
        LossPercent = other.LossPercent;
      }
      if (other.BitrateMbps != 0D) {
        BitrateMbps = other.BitrateMbps;
      }
      if (other.RttMs != 0D) {
        RttMs = other.RttMs;
      }
      // A zero age does not overwrite.
      if (other.AgeMs != 0) {
        AgeMs = other.AgeMs;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop; each double tag reads exactly 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // A double field arriving as a varint would have a different tag and be kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Fresh = input.ReadBool();
            break;
          }
          // Tag 17, field 2.
          case 17: {
            // Reads 8 fixed bytes as a double.
            Fps = input.ReadDouble();
            break;
          }
          case 25: {
            EndToEndLatencyMs = input.ReadDouble();
            break;
          }
          case 33: {
            LossPercent = input.ReadDouble();
            break;
          }
          case 41: {
            BitrateMbps = input.ReadDouble();
            break;
          }
          case 49: {
            RttMs = input.ReadDouble();
            break;
          }
          // Tag 56, the uint for field 7.
          case 56: {
            AgeMs = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Ack : pb::IMessage<Ack>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for Ack: a flag and a text string.
    /// </summary>
    private static readonly pb::MessageParser<Ack> _parser = new pb::MessageParser<Ack>(() => new Ack());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Ack> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 16 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Ok starts false and Message starts "", so an empty Ack reads as not-ok with no text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Ack() {
    }

    /// <summary>
    /// Both fields copy directly; the string is immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Ack(Ack other) : this() {
      ok_ = other.ok_;
      // The string reference is shared, which is harmless because strings cannot change.
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Ack Clone() {
      return new Ack(this);
    }

    /// <summary>Field number for the "ok" field.</summary>
    public const int OkFieldNumber = 1;
    /// <summary>
    /// False is the default and is omitted, so a receiver reading an empty Ack gets Ok = false.
    /// </summary>
    private bool ok_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Ok {
      get { return ok_; }
      set {
        ok_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Never null; "" is omitted.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        // Throws for null; use "" to clear.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Ack);
    }

    /// <summary>
    /// Compares the flag, then the text ordinally, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Ack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ok != other.Ok) return false;
      // An ordinal comparison, so texts that differ only in case are unequal.
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only a true flag and a non-empty text contribute.
      int hash = 1;
      if (Ok != false) hash ^= Ok.GetHashCode();
      // An empty text is skipped, matching its omission on the wire.
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the flag as tag 8 and the text as tag 18.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Skipped when false.
      if (Ok != false) {
        // Tag 8 is field 1, varint.
        output.WriteRawTag(8);
        output.WriteBool(Ok);
      }
      if (Message.Length != 0) {
        // Tag 18 is field 2 with wire type 2: 2 << 3 | 2.
        output.WriteRawTag(18);
        // Writes the UTF-8 byte length followed by the bytes.
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Matches InternalWriteTo. Ok = true with Message "done" gives 2 + (1 + 1 + 4) = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Ok != false) {
        size += 1 + 1;
      }
      if (Message.Length != 0) {
        // The tag byte plus a length prefix plus the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A true flag and a non-empty text overwrite; defaults leave existing values alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Ack other) {
      if (other == null) {
        return;
      }
      // Merging cannot switch Ok from true back to false.
      if (other.Ok != false) {
        Ok = other.Ok;
      }
      // An empty text in the other Ack keeps the current one.
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the two fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 reads the flag.
          case 8: {
            Ok = input.ReadBool();
            break;
          }
          // Tag 18 reads the text; a second occurrence replaces the first.
          case 18: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraSettings : pb::IMessage<CameraSettings>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraSettings: one string, seven floats, five bools, one ulong and one
    /// uint.
    /// </summary>
    private static readonly pb::MessageParser<CameraSettings> _parser = new pb::MessageParser<CameraSettings>(() => new CameraSettings());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraSettings> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 17 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All numbers start at 0 and flags at false. Since defaults are omitted, a receiver cannot
    /// tell a deliberate 0.0 from an unset value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraSettings() {
    }

    /// <summary>
    /// All fields except LensId are value types; LensId is an immutable string, so the copy is
    /// fully independent apart from the cloned unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraSettings(CameraSettings other) : this() {
      lensId_ = other.lensId_;
      framingZoom_ = other.framingZoom_;
      framingCenterX_ = other.framingCenterX_;
      framingCenterY_ = other.framingCenterY_;
      autoExposure_ = other.autoExposure_;
      iso_ = other.iso_;
      shutterDurationUs_ = other.shutterDurationUs_;
      exposureBias_ = other.exposureBias_;
      autoWhiteBalance_ = other.autoWhiteBalance_;
      colorTempK_ = other.colorTempK_;
      tint_ = other.tint_;
      autoFocus_ = other.autoFocus_;
      lensPosition_ = other.lensPosition_;
      torchEnabled_ = other.torchEnabled_;
      torchLevel_ = other.torchLevel_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraSettings Clone() {
      return new CameraSettings(this);
    }

    /// <summary>Field number for the "lens_id" field.</summary>
    public const int LensIdFieldNumber = 1;
    /// <summary>
    /// Field 1 string, never null; "" is omitted.
    /// </summary>
    private string lensId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LensId {
      get { return lensId_; }
      set {
        // Throws on null; assign "" to clear.
        lensId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "framing_zoom" field.</summary>
    public const int FramingZoomFieldNumber = 2;
    /// <summary>
    /// Field 2, a float sent as 4 fixed bytes; 0.0 is omitted.
    /// </summary>
    private float framingZoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingZoom {
      get { return framingZoom_; }
      set {
        framingZoom_ = value;
      }
    }

    /// <summary>Field number for the "framing_center_x" field.</summary>
    public const int FramingCenterXFieldNumber = 3;
    /// <summary>
    /// Fields 3 and 4 are a pair of floats sent the same way.
    /// </summary>
    private float framingCenterX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingCenterX {
      get { return framingCenterX_; }
      set {
        framingCenterX_ = value;
      }
    }

    /// <summary>Field number for the "framing_center_y" field.</summary>
    public const int FramingCenterYFieldNumber = 4;
    private float framingCenterY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingCenterY {
      get { return framingCenterY_; }
      set {
        framingCenterY_ = value;
      }
    }

    /// <summary>Field number for the "auto_exposure" field.</summary>
    public const int AutoExposureFieldNumber = 5;
    /// <summary>
    /// Field 5 flag; false is omitted.
    /// </summary>
    private bool autoExposure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoExposure {
      get { return autoExposure_; }
      set {
        autoExposure_ = value;
      }
    }

    /// <summary>Field number for the "iso" field.</summary>
    public const int IsoFieldNumber = 6;
    /// <summary>
    /// Field 6, a float.
    /// </summary>
    private float iso_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Iso {
      get { return iso_; }
      set {
        iso_ = value;
      }
    }

    /// <summary>Field number for the "shutter_duration_us" field.</summary>
    public const int ShutterDurationUsFieldNumber = 7;
    /// <summary>
    /// Field 7, a ulong varint.
    /// </summary>
    private ulong shutterDurationUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong ShutterDurationUs {
      get { return shutterDurationUs_; }
      set {
        shutterDurationUs_ = value;
      }
    }

    /// <summary>Field number for the "exposure_bias" field.</summary>
    public const int ExposureBiasFieldNumber = 8;
    /// <summary>
    /// Field 8, a float. A value of 0.0 is never sent, so a receiver sees the same thing as for an
    /// unset field.
    /// </summary>
    private float exposureBias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ExposureBias {
      get { return exposureBias_; }
      set {
        exposureBias_ = value;
      }
    }

    /// <summary>Field number for the "auto_white_balance" field.</summary>
    public const int AutoWhiteBalanceFieldNumber = 9;
    /// <summary>
    /// Field 9 flag.
    /// </summary>
    private bool autoWhiteBalance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoWhiteBalance {
      get { return autoWhiteBalance_; }
      set {
        autoWhiteBalance_ = value;
      }
    }

    /// <summary>Field number for the "color_temp_k" field.</summary>
    public const int ColorTempKFieldNumber = 10;
    /// <summary>
    /// Field 10, a uint varint.
    /// </summary>
    private uint colorTempK_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ColorTempK {
      get { return colorTempK_; }
      set {
        colorTempK_ = value;
      }
    }

    /// <summary>Field number for the "tint" field.</summary>
    public const int TintFieldNumber = 11;
    /// <summary>
    /// Field 11, a float.
    /// </summary>
    private float tint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Tint {
      get { return tint_; }
      set {
        tint_ = value;
      }
    }

    /// <summary>Field number for the "auto_focus" field.</summary>
    public const int AutoFocusFieldNumber = 12;
    /// <summary>
    /// Field 12 flag.
    /// </summary>
    private bool autoFocus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoFocus {
      get { return autoFocus_; }
      set {
        autoFocus_ = value;
      }
    }

    /// <summary>Field number for the "lens_position" field.</summary>
    public const int LensPositionFieldNumber = 13;
    /// <summary>
    /// Field 13, a float.
    /// </summary>
    private float lensPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float LensPosition {
      get { return lensPosition_; }
      set {
        lensPosition_ = value;
      }
    }

    /// <summary>Field number for the "torch_enabled" field.</summary>
    public const int TorchEnabledFieldNumber = 14;
    /// <summary>
    /// Field 14 flag.
    /// </summary>
    private bool torchEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool TorchEnabled {
      get { return torchEnabled_; }
      set {
        torchEnabled_ = value;
      }
    }

    /// <summary>Field number for the "torch_level" field.</summary>
    public const int TorchLevelFieldNumber = 15;
    /// <summary>
    /// Field 15, a float; its tag, 125, is the last value that fits in one byte.
    /// </summary>
    private float torchLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TorchLevel {
      get { return torchLevel_; }
      set {
        torchLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraSettings);
    }

    /// <summary>
    /// Floats are compared bit for bit, so NaN matches an identical NaN while 0.0 and -0.0 differ;
    /// the other fields use ordinary equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal comparison of the lens string.
      if (LensId != other.LensId) return false;
      // Bitwise float comparison, consistent with the hashing below.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingZoom, other.FramingZoom)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingCenterX, other.FramingCenterX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingCenterY, other.FramingCenterY)) return false;
      if (AutoExposure != other.AutoExposure) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Iso, other.Iso)) return false;
      if (ShutterDurationUs != other.ShutterDurationUs) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ExposureBias, other.ExposureBias)) return false;
      if (AutoWhiteBalance != other.AutoWhiteBalance) return false;
      if (ColorTempK != other.ColorTempK) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Tint, other.Tint)) return false;
      if (AutoFocus != other.AutoFocus) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LensPosition, other.LensPosition)) return false;
      if (TorchEnabled != other.TorchEnabled) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TorchLevel, other.TorchLevel)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Every non-default field is XORed in, with floats hashed by their bit pattern.
      int hash = 1;
      if (LensId.Length != 0) hash ^= LensId.GetHashCode();
      // -0.0 equals 0F here, so it is left out of the hash as it is left off the wire.
      if (FramingZoom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingZoom);
      if (FramingCenterX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingCenterX);
      if (FramingCenterY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingCenterY);
      if (AutoExposure != false) hash ^= AutoExposure.GetHashCode();
      if (Iso != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Iso);
      if (ShutterDurationUs != 0UL) hash ^= ShutterDurationUs.GetHashCode();
      if (ExposureBias != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ExposureBias);
      if (AutoWhiteBalance != false) hash ^= AutoWhiteBalance.GetHashCode();
      if (ColorTempK != 0) hash ^= ColorTempK.GetHashCode();
      if (Tint != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Tint);
      if (AutoFocus != false) hash ^= AutoFocus.GetHashCode();
      if (LensPosition != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LensPosition);
      if (TorchEnabled != false) hash ^= TorchEnabled.GetHashCode();
      if (TorchLevel != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TorchLevel);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in order. Floats use wire type 5 (fixed 32-bit), so their tags are field ×
    /// 8 + 5, for example 21 for field 2 and 125 for field 15.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty lens string is skipped.
      if (LensId.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(LensId);
      }
      if (FramingZoom != 0F) {
        // Tag 21 is field 2: 2 << 3 | 5; four little-endian bytes follow.
        output.WriteRawTag(21);
        output.WriteFloat(FramingZoom);
      }
      if (FramingCenterX != 0F) {
        // Tag 29 is field 3: 3 << 3 | 5.
        output.WriteRawTag(29);
        output.WriteFloat(FramingCenterX);
      }
      if (FramingCenterY != 0F) {
        // Tag 37 is field 4: 4 << 3 | 5.
        output.WriteRawTag(37);
        output.WriteFloat(FramingCenterY);
      }
      if (AutoExposure != false) {
        // Tag 40 is field 5 with wire type 0.
        output.WriteRawTag(40);
        output.WriteBool(AutoExposure);
      }
      if (Iso != 0F) {
        // Tag 53 is field 6: 6 << 3 | 5.
        output.WriteRawTag(53);
        output.WriteFloat(Iso);
      }
      if (ShutterDurationUs != 0UL) {
        // Tag 56 is field 7 as a varint ulong.
        output.WriteRawTag(56);
        output.WriteUInt64(ShutterDurationUs);
      }
      if (ExposureBias != 0F) {
        // Tag 69 is field 8: 8 << 3 | 5.
        output.WriteRawTag(69);
        output.WriteFloat(ExposureBias);
      }
      if (AutoWhiteBalance != false) {
        output.WriteRawTag(72);
        output.WriteBool(AutoWhiteBalance);
      }
      if (ColorTempK != 0) {
        // Tag 80 is field 10 as a varint uint.
        output.WriteRawTag(80);
        output.WriteUInt32(ColorTempK);
      }
      if (Tint != 0F) {
        // Tag 93 is field 11: 11 << 3 | 5.
        output.WriteRawTag(93);
        output.WriteFloat(Tint);
      }
      if (AutoFocus != false) {
        // Tag 96 is field 12 as a varint.
        output.WriteRawTag(96);
        output.WriteBool(AutoFocus);
      }
      if (LensPosition != 0F) {
        // Tag 109 is field 13: 13 << 3 | 5.
        output.WriteRawTag(109);
        output.WriteFloat(LensPosition);
      }
      if (TorchEnabled != false) {
        // Tag 112 is field 14 as a varint.
        output.WriteRawTag(112);
        output.WriteBool(TorchEnabled);
      }
      if (TorchLevel != 0F) {
        // Tag 125 is field 15: 15 << 3 | 5.
        output.WriteRawTag(125);
        output.WriteFloat(TorchLevel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo exactly; SetCameraSettings and CameraControl use it for their
    /// length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (LensId.Length != 0) {
        // For LensId = "wide": 1 + (1 + 4) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LensId);
      }
      if (FramingZoom != 0F) {
        // Every float costs a one-byte tag plus 4 fixed bytes, whatever the value.
        size += 1 + 4;
      }
      if (FramingCenterX != 0F) {
        size += 1 + 4;
      }
      if (FramingCenterY != 0F) {
        size += 1 + 4;
      }
      if (AutoExposure != false) {
        size += 1 + 1;
      }
      if (Iso != 0F) {
        size += 1 + 4;
      }
      if (ShutterDurationUs != 0UL) {
        // ShutterDurationUs = 10000 takes a 2-byte varint, so it costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ShutterDurationUs);
      }
      if (ExposureBias != 0F) {
        size += 1 + 4;
      }
      if (AutoWhiteBalance != false) {
        size += 1 + 1;
      }
      if (ColorTempK != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ColorTempK);
      }
      if (Tint != 0F) {
        size += 1 + 4;
      }
      if (AutoFocus != false) {
        size += 1 + 1;
      }
      if (LensPosition != 0F) {
        size += 1 + 4;
      }
      if (TorchEnabled != false) {
        size += 1 + 1;
      }
      if (TorchLevel != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values, which lets a sparse CameraSettings carry just the fields it
    /// sets. A field cannot be set back to 0, 0.0, false or "" through a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraSettings other) {
      if (other == null) {
        return;
      }
      // An empty lens string keeps the current one.
      if (other.LensId.Length != 0) {
        LensId = other.LensId;
      }
      // 0.0 in the other message leaves this value unchanged.
      if (other.FramingZoom != 0F) {
        FramingZoom = other.FramingZoom;
      }
      if (other.FramingCenterX != 0F) {
        FramingCenterX = other.FramingCenterX;
      }
      if (other.FramingCenterY != 0F) {
        FramingCenterY = other.FramingCenterY;
      }
      // False never overwrites true.
      if (other.AutoExposure != false) {
        AutoExposure = other.AutoExposure;
      }
      if (other.Iso != 0F) {
        Iso = other.Iso;
      }
      // A zero duration does not overwrite.
      if (other.ShutterDurationUs != 0UL) {
        ShutterDurationUs = other.ShutterDurationUs;
      }
      if (other.ExposureBias != 0F) {
        ExposureBias = other.ExposureBias;
      }
      if (other.AutoWhiteBalance != false) {
        AutoWhiteBalance = other.AutoWhiteBalance;
      }
      if (other.ColorTempK != 0) {
        ColorTempK = other.ColorTempK;
      }
      if (other.Tint != 0F) {
        Tint = other.Tint;
      }
      if (other.AutoFocus != false) {
        AutoFocus = other.AutoFocus;
      }
      if (other.LensPosition != 0F) {
        LensPosition = other.LensPosition;
      }
      if (other.TorchEnabled != false) {
        TorchEnabled = other.TorchEnabled;
      }
      if (other.TorchLevel != 0F) {
        TorchLevel = other.TorchLevel;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the 15 fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // A float field arriving with a different wire type does not match its case and is kept as
      // unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10, the lens string.
          case 10: {
            LensId = input.ReadString();
            break;
          }
          // Tag 21 reads 4 fixed bytes as a float.
          case 21: {
            FramingZoom = input.ReadFloat();
            break;
          }
          case 29: {
            FramingCenterX = input.ReadFloat();
            break;
          }
          case 37: {
            FramingCenterY = input.ReadFloat();
            break;
          }
          case 40: {
            AutoExposure = input.ReadBool();
            break;
          }
          case 53: {
            Iso = input.ReadFloat();
            break;
          }
          case 56: {
            ShutterDurationUs = input.ReadUInt64();
            break;
          }
          // Tag 69, field 8.
          case 69: {
            ExposureBias = input.ReadFloat();
            break;
          }
          case 72: {
            AutoWhiteBalance = input.ReadBool();
            break;
          }
          case 80: {
            ColorTempK = input.ReadUInt32();
            break;
          }
          case 93: {
            Tint = input.ReadFloat();
            break;
          }
          case 96: {
            AutoFocus = input.ReadBool();
            break;
          }
          case 109: {
            LensPosition = input.ReadFloat();
            break;
          }
          case 112: {
            TorchEnabled = input.ReadBool();
            break;
          }
          // Tag 125, field 15.
          case 125: {
            TorchLevel = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetCameraSettings : pb::IMessage<SetCameraSettings>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SetCameraSettings, which wraps one CameraSettings.
    /// </summary>
    private static readonly pb::MessageParser<SetCameraSettings> _parser = new pb::MessageParser<SetCameraSettings>(() => new SetCameraSettings());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCameraSettings> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 18 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Settings starts null, so a fresh instance encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraSettings() {
    }

    /// <summary>
    /// Deep copy of the one nested field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraSettings(SetCameraSettings other) : this() {
      // Clones Settings when present so the two wrappers do not share a mutable object.
      settings_ = other.settings_ != null ? other.settings_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraSettings Clone() {
      return new SetCameraSettings(this);
    }

    /// <summary>Field number for the "settings" field.</summary>
    public const int SettingsFieldNumber = 1;
    /// <summary>
    /// Null means absent. A non-null but empty CameraSettings is still written as tag 10 with zero
    /// length, so the receiver gets a non-null Settings.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.CameraSettings settings_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.CameraSettings Settings {
      get { return settings_; }
      set {
        // Stores the caller's instance without copying it.
        settings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetCameraSettings);
    }

    /// <summary>
    /// Null-aware comparison of the nested settings, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCameraSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null equals null; otherwise CameraSettings.Equals compares field by field.
      if (!object.Equals(Settings, other.Settings)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Settings contributes only when present.
      if (settings_ != null) hash ^= Settings.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the nested settings, if any, then unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Presence is based on null, not on content.
      if (settings_ != null) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        // Writes Settings' CalculateSize as the length, then its fields.
        output.WriteMessage(Settings);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// An empty Settings costs 1 + 1 = 2 bytes; a Settings of 6 bytes costs 1 + 1 + 6 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (settings_ != null) {
        // The tag byte plus ComputeMessageSize, which includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Settings);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges Settings recursively rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCameraSettings other) {
      if (other == null) {
        return;
      }
      // Only a present Settings in the other message triggers the merge.
      if (other.settings_ != null) {
        // Creates an empty target first so non-default fields can be copied into it.
        if (settings_ == null) {
          Settings = new global::TordeVan.Dashboard.Ipc.CameraSettings();
        }
        // Copies only the other settings' non-default fields.
        Settings.MergeFrom(other.Settings);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the one nested field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags other than 10 are kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is the nested settings record.
          case 10: {
            // Created once; a second tag-10 record merges into the same instance.
            if (settings_ == null) {
              Settings = new global::TordeVan.Dashboard.Ipc.CameraSettings();
            }
            // Reads the length prefix and parses exactly that many bytes.
            input.ReadMessage(Settings);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetCameraPreview : pb::IMessage<SetCameraPreview>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SetCameraPreview, a single-flag message.
    /// </summary>
    private static readonly pb::MessageParser<SetCameraPreview> _parser = new pb::MessageParser<SetCameraPreview>(() => new SetCameraPreview());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCameraPreview> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 19 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Enabled starts false, which encodes as an empty body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraPreview() {
    }

    /// <summary>
    /// The flag copies by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraPreview(SetCameraPreview other) : this() {
      enabled_ = other.enabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraPreview Clone() {
      return new SetCameraPreview(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    /// <summary>
    /// False is never written, so sending Enabled = false produces an empty message that reads back
    /// as false.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetCameraPreview);
    }

    /// <summary>
    /// Equal when the flags and unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCameraPreview other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enabled != other.Enabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only true changes the hash.
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the flag as tag 8 when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Skipped when false.
      if (Enabled != false) {
        // Tag 8 is field 1, varint.
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Two bytes when the flag is true, none otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        // One tag byte plus one bool byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only true is copied, so a merge cannot turn the flag off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCameraPreview other) {
      if (other == null) {
        return;
      }
      // A false flag in the other message has no effect.
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for one flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Other tags are kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8; the last occurrence wins.
          case 8: {
            Enabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetCameraMirror : pb::IMessage<SetCameraMirror>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SetCameraMirror, a single-flag message laid out exactly like
    /// SetCameraPreview.
    /// </summary>
    private static readonly pb::MessageParser<SetCameraMirror> _parser = new pb::MessageParser<SetCameraMirror>(() => new SetCameraMirror());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCameraMirror> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 20 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A fresh instance means false and encodes to nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraMirror() {
    }

    /// <summary>
    /// The flag copies by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraMirror(SetCameraMirror other) : this() {
      enabled_ = other.enabled_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraMirror Clone() {
      return new SetCameraMirror(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    /// <summary>
    /// False is omitted on the wire, so it is indistinguishable from absent.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetCameraMirror);
    }

    /// <summary>
    /// Flag comparison followed by the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCameraMirror other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enabled != other.Enabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only a true flag enters the hash.
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Tag 8 followed by a one-byte bool, only when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // False writes nothing.
      if (Enabled != false) {
        // Tag 8 is field 1 with wire type 0.
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Two bytes when true, which matches the writer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        // Tag byte plus bool byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A merge can set the flag but never clear it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCameraMirror other) {
      if (other == null) {
        return;
      }
      // False in the other message is ignored.
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Unmatched tags are stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 reads the flag.
          case 8: {
            Enabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetCameraStandby : pb::IMessage<SetCameraStandby>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for SetCameraStandby, whose one flag is named Animated.
    /// </summary>
    private static readonly pb::MessageParser<SetCameraStandby> _parser = new pb::MessageParser<SetCameraStandby>(() => new SetCameraStandby());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetCameraStandby> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 21 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Animated starts false and encodes as an empty body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraStandby() {
    }

    /// <summary>
    /// Copies the flag and clones the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraStandby(SetCameraStandby other) : this() {
      animated_ = other.animated_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetCameraStandby Clone() {
      return new SetCameraStandby(this);
    }

    /// <summary>Field number for the "animated" field.</summary>
    public const int AnimatedFieldNumber = 1;
    /// <summary>
    /// False is omitted; a receiver reads an empty message as false.
    /// </summary>
    private bool animated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Animated {
      get { return animated_; }
      set {
        animated_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetCameraStandby);
    }

    /// <summary>
    /// Equal when Animated and the unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetCameraStandby other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Animated != other.Animated) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only true alters the hash.
      int hash = 1;
      if (Animated != false) hash ^= Animated.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes tag 8 and the flag when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Skipped when false.
      if (Animated != false) {
        // Tag 8 is field 1, varint.
        output.WriteRawTag(8);
        output.WriteBool(Animated);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match the writer: 2 bytes when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Animated != false) {
        // Tag byte plus value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only true is copied across.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetCameraStandby other) {
      if (other == null) {
        return;
      }
      // A false value cannot clear a true one.
      if (other.Animated != false) {
        Animated = other.Animated;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for one flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Everything other than tag 8 is kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8; a repeated tag overwrites.
          case 8: {
            Animated = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetCameraFieldThumbnail : pb::IMessage<GetCameraFieldThumbnail>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for GetCameraFieldThumbnail, which has no fields.
    /// </summary>
    private static readonly pb::MessageParser<GetCameraFieldThumbnail> _parser = new pb::MessageParser<GetCameraFieldThumbnail>(() => new GetCameraFieldThumbnail());
    /// <summary>
    /// The only content this message can carry: unrecognised fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetCameraFieldThumbnail> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 22 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Encodes to zero bytes; its meaning comes from the message type alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetCameraFieldThumbnail() {
    }

    /// <summary>
    /// Only the unknown-field set is copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetCameraFieldThumbnail(GetCameraFieldThumbnail other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetCameraFieldThumbnail Clone() {
      return new GetCameraFieldThumbnail(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetCameraFieldThumbnail);
    }

    /// <summary>
    /// Any two instances without unknown fields are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetCameraFieldThumbnail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fixed at 1 unless unknown fields exist.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes nothing but preserved unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Zero for any instance without unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging only gathers unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetCameraFieldThumbnail other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Every tag is stored as unknown until the input ends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // There are no known cases, so every field goes to default.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraFieldThumbnail : pb::IMessage<CameraFieldThumbnail>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraFieldThumbnail: a byte payload and a uint.
    /// </summary>
    private static readonly pb::MessageParser<CameraFieldThumbnail> _parser = new pb::MessageParser<CameraFieldThumbnail>(() => new CameraFieldThumbnail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraFieldThumbnail> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 23 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Jpeg starts as ByteString.Empty, never null, and AgeMs starts at 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraFieldThumbnail() {
    }

    /// <summary>
    /// ByteString is immutable, so sharing the reference gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraFieldThumbnail(CameraFieldThumbnail other) : this() {
      // No byte copy is needed because the bytes cannot be modified through the ByteString.
      jpeg_ = other.jpeg_;
      ageMs_ = other.ageMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraFieldThumbnail Clone() {
      return new CameraFieldThumbnail(this);
    }

    /// <summary>Field number for the "jpeg" field.</summary>
    public const int JpegFieldNumber = 1;
    /// <summary>
    /// Never null; an empty payload is omitted on the wire.
    /// </summary>
    private pb::ByteString jpeg_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Jpeg {
      get { return jpeg_; }
      set {
        // Throws on null; assign ByteString.Empty to clear.
        jpeg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "age_ms" field.</summary>
    public const int AgeMsFieldNumber = 2;
    /// <summary>
    /// Field 2, a uint varint; 0 is omitted.
    /// </summary>
    private uint ageMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AgeMs {
      get { return ageMs_; }
      set {
        ageMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraFieldThumbnail);
    }

    /// <summary>
    /// Compares the payloads byte for byte, then the age, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraFieldThumbnail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString equality compares contents, not references.
      if (Jpeg != other.Jpeg) return false;
      if (AgeMs != other.AgeMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty payload is excluded from the hash.
      if (Jpeg.Length != 0) hash ^= Jpeg.GetHashCode();
      if (AgeMs != 0) hash ^= AgeMs.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the payload as tag 10 and the age as tag 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty payload is skipped.
      if (Jpeg.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        // A varint length followed by the raw bytes.
        output.WriteBytes(Jpeg);
      }
      if (AgeMs != 0) {
        // Tag 16 is field 2, varint.
        output.WriteRawTag(16);
        output.WriteUInt32(AgeMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match the writer. A 5000-byte payload costs 1 + (2 + 5000) = 5003 bytes, since 5000
    /// needs a 2-byte length varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Jpeg.Length != 0) {
        // Tag byte plus ComputeBytesSize, which covers the length prefix and the payload.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Jpeg);
      }
      if (AgeMs != 0) {
        // AgeMs = 100 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AgeMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A non-empty payload and a nonzero age replace the current ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraFieldThumbnail other) {
      if (other == null) {
        return;
      }
      // An empty payload in the other message leaves this one intact.
      if (other.Jpeg.Length != 0) {
        Jpeg = other.Jpeg;
      }
      // A zero age does not overwrite.
      if (other.AgeMs != 0) {
        AgeMs = other.AgeMs;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the two fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Unknown tags are preserved.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is the payload.
          case 10: {
            // ReadBytes returns a new ByteString holding the field's bytes; a repeated tag
            // replaces the earlier payload.
            Jpeg = input.ReadBytes();
            break;
          }
          // Tag 16 is the age.
          case 16: {
            AgeMs = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraLensInfo : pb::IMessage<CameraLensInfo>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraLensInfo, the element type of CameraPhoneState's lens list.
    /// </summary>
    private static readonly pb::MessageParser<CameraLensInfo> _parser = new pb::MessageParser<CameraLensInfo>(() => new CameraLensInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraLensInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 24 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Id starts as ""; all numbers and flags start at default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraLensInfo() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so the copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraLensInfo(CameraLensInfo other) : this() {
      id_ = other.id_;
      relativeZoom_ = other.relativeZoom_;
      isFront_ = other.isFront_;
      sharpFraming_ = other.sharpFraming_;
      hasTorch_ = other.hasTorch_;
      maxFramingZoom_ = other.maxFramingZoom_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraLensInfo Clone() {
      return new CameraLensInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 string, never null; "" is omitted.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "relative_zoom" field.</summary>
    public const int RelativeZoomFieldNumber = 2;
    /// <summary>
    /// Field 2, a float sent as 4 fixed bytes; 0.0 is omitted.
    /// </summary>
    private float relativeZoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float RelativeZoom {
      get { return relativeZoom_; }
      set {
        relativeZoom_ = value;
      }
    }

    /// <summary>Field number for the "is_front" field.</summary>
    public const int IsFrontFieldNumber = 3;
    /// <summary>
    /// Field 3 flag.
    /// </summary>
    private bool isFront_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsFront {
      get { return isFront_; }
      set {
        isFront_ = value;
      }
    }

    /// <summary>Field number for the "sharp_framing" field.</summary>
    public const int SharpFramingFieldNumber = 4;
    /// <summary>
    /// Field 4 flag.
    /// </summary>
    private bool sharpFraming_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SharpFraming {
      get { return sharpFraming_; }
      set {
        sharpFraming_ = value;
      }
    }

    /// <summary>Field number for the "has_torch" field.</summary>
    public const int HasTorchFieldNumber = 5;
    /// <summary>
    /// Field 5 flag.
    /// </summary>
    private bool hasTorch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTorch {
      get { return hasTorch_; }
      set {
        hasTorch_ = value;
      }
    }

    /// <summary>Field number for the "max_framing_zoom" field.</summary>
    public const int MaxFramingZoomFieldNumber = 6;
    /// <summary>
    /// Field 6, a float; 0.0 is omitted.
    /// </summary>
    private float maxFramingZoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MaxFramingZoom {
      get { return maxFramingZoom_; }
      set {
        maxFramingZoom_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraLensInfo);
    }

    /// <summary>
    /// Compares Id ordinally, the floats bit for bit and the flags directly, then the unknown
    /// fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraLensInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // A bitwise float comparison, so NaN matches an identical NaN and -0.0 differs from 0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RelativeZoom, other.RelativeZoom)) return false;
      if (IsFront != other.IsFront) return false;
      if (SharpFraming != other.SharpFraming) return false;
      if (HasTorch != other.HasTorch) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxFramingZoom, other.MaxFramingZoom)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Id is left out of the hash.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (RelativeZoom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RelativeZoom);
      if (IsFront != false) hash ^= IsFront.GetHashCode();
      if (SharpFraming != false) hash ^= SharpFraming.GetHashCode();
      if (HasTorch != false) hash ^= HasTorch.GetHashCode();
      if (MaxFramingZoom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxFramingZoom);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the six fields in order. The tags are 10 (string), 21 and 53 (floats, wire type 5)
    /// and 24, 32 and 40 (bools).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Skipped when empty.
      if (Id.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (RelativeZoom != 0F) {
        // Tag 21 is field 2: 2 << 3 | 5.
        output.WriteRawTag(21);
        output.WriteFloat(RelativeZoom);
      }
      if (IsFront != false) {
        // Tag 24 is field 3, varint.
        output.WriteRawTag(24);
        output.WriteBool(IsFront);
      }
      if (SharpFraming != false) {
        output.WriteRawTag(32);
        output.WriteBool(SharpFraming);
      }
      if (HasTorch != false) {
        output.WriteRawTag(40);
        output.WriteBool(HasTorch);
      }
      if (MaxFramingZoom != 0F) {
        // Tag 53 is field 6: 6 << 3 | 5.
        output.WriteRawTag(53);
        output.WriteFloat(MaxFramingZoom);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Matches InternalWriteTo. Id "back" plus RelativeZoom = 1.0 gives (1 + 1 + 4) + (1 + 4) = 11
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (RelativeZoom != 0F) {
        // A float always costs 1 + 4 bytes when it is written.
        size += 1 + 4;
      }
      if (IsFront != false) {
        size += 1 + 1;
      }
      if (SharpFraming != false) {
        size += 1 + 1;
      }
      if (HasTorch != false) {
        size += 1 + 1;
      }
      if (MaxFramingZoom != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of the other lens overwrite this one's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraLensInfo other) {
      if (other == null) {
        return;
      }
      // An empty Id keeps the existing one.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // A zoom of 0.0 does not overwrite.
      if (other.RelativeZoom != 0F) {
        RelativeZoom = other.RelativeZoom;
      }
      if (other.IsFront != false) {
        IsFront = other.IsFront;
      }
      if (other.SharpFraming != false) {
        SharpFraming = other.SharpFraming;
      }
      if (other.HasTorch != false) {
        HasTorch = other.HasTorch;
      }
      if (other.MaxFramingZoom != 0F) {
        MaxFramingZoom = other.MaxFramingZoom;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for the six fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Anything unmatched is stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10, the Id string.
          case 10: {
            Id = input.ReadString();
            break;
          }
          // Tag 21 reads 4 fixed bytes as a float.
          case 21: {
            RelativeZoom = input.ReadFloat();
            break;
          }
          // Tag 24, field 3 flag.
          case 24: {
            IsFront = input.ReadBool();
            break;
          }
          case 32: {
            SharpFraming = input.ReadBool();
            break;
          }
          case 40: {
            HasTorch = input.ReadBool();
            break;
          }
          // Tag 53, field 6 float.
          case 53: {
            MaxFramingZoom = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraPhoneState : pb::IMessage<CameraPhoneState>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraPhoneState, which has 33 fields: a lens list, a string, several
    /// min/max ranges, current values and output dimensions.
    /// </summary>
    private static readonly pb::MessageParser<CameraPhoneState> _parser = new pb::MessageParser<CameraPhoneState>(() => new CameraPhoneState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraPhoneState> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 25 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field starts at its default, and the lens list starts empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraPhoneState() {
    }

    /// <summary>
    /// The lens list is cloned so the copy has its own list; every other field is a value type or
    /// an immutable string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraPhoneState(CameraPhoneState other) : this() {
      // After cloning, adding or removing lenses in one copy does not affect the other's list.
      lenses_ = other.lenses_.Clone();
      activeLensId_ = other.activeLensId_;
      minIso_ = other.minIso_;
      maxIso_ = other.maxIso_;
      minShutterDurationUs_ = other.minShutterDurationUs_;
      maxShutterDurationUs_ = other.maxShutterDurationUs_;
      minExposureBias_ = other.minExposureBias_;
      maxExposureBias_ = other.maxExposureBias_;
      minColorTempK_ = other.minColorTempK_;
      maxColorTempK_ = other.maxColorTempK_;
      minTint_ = other.minTint_;
      maxTint_ = other.maxTint_;
      supportsManualExposure_ = other.supportsManualExposure_;
      supportsManualWhiteBalance_ = other.supportsManualWhiteBalance_;
      supportsManualFocus_ = other.supportsManualFocus_;
      autoExposure_ = other.autoExposure_;
      iso_ = other.iso_;
      shutterDurationUs_ = other.shutterDurationUs_;
      exposureBias_ = other.exposureBias_;
      autoWhiteBalance_ = other.autoWhiteBalance_;
      colorTempK_ = other.colorTempK_;
      tint_ = other.tint_;
      autoFocus_ = other.autoFocus_;
      lensPosition_ = other.lensPosition_;
      framingZoom_ = other.framingZoom_;
      framingCenterX_ = other.framingCenterX_;
      framingCenterY_ = other.framingCenterY_;
      torchEnabled_ = other.torchEnabled_;
      torchLevel_ = other.torchLevel_;
      heatFallback_ = other.heatFallback_;
      outputWidth_ = other.outputWidth_;
      outputHeight_ = other.outputHeight_;
      outputFps_ = other.outputFps_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraPhoneState Clone() {
      return new CameraPhoneState(this);
    }

    /// <summary>Field number for the "lenses" field.</summary>
    public const int LensesFieldNumber = 1;
    /// <summary>
    /// Codec for the lens list. Tag 10 is field 1 with wire type 2, and each lens is a
    /// length-prefixed CameraLensInfo parsed through its Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TordeVan.Dashboard.Ipc.CameraLensInfo> _repeated_lenses_codec
        = pb::FieldCodec.ForMessage(10, global::TordeVan.Dashboard.Ipc.CameraLensInfo.Parser);
    /// <summary>
    /// Readonly list that callers change through Lenses.
    /// </summary>
    private readonly pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.CameraLensInfo> lenses_ = new pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.CameraLensInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TordeVan.Dashboard.Ipc.CameraLensInfo> Lenses {
      get { return lenses_; }
    }

    /// <summary>Field number for the "active_lens_id" field.</summary>
    public const int ActiveLensIdFieldNumber = 2;
    /// <summary>
    /// Field 2, never null; "" is omitted.
    /// </summary>
    private string activeLensId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ActiveLensId {
      get { return activeLensId_; }
      set {
        activeLensId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "min_iso" field.</summary>
    public const int MinIsoFieldNumber = 3;
    /// <summary>
    /// Fields 3 and 4 form a float pair, each omitted at 0.0.
    /// </summary>
    private float minIso_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MinIso {
      get { return minIso_; }
      set {
        minIso_ = value;
      }
    }

    /// <summary>Field number for the "max_iso" field.</summary>
    public const int MaxIsoFieldNumber = 4;
    /// <summary>
    /// Upper value of the pair started at field 3; note that 0.0 cannot be sent.
    /// </summary>
    private float maxIso_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MaxIso {
      get { return maxIso_; }
      set {
        maxIso_ = value;
      }
    }

    /// <summary>Field number for the "min_shutter_duration_us" field.</summary>
    public const int MinShutterDurationUsFieldNumber = 5;
    /// <summary>
    /// Fields 5 and 6 form a pair of ulong varints.
    /// </summary>
    private ulong minShutterDurationUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong MinShutterDurationUs {
      get { return minShutterDurationUs_; }
      set {
        minShutterDurationUs_ = value;
      }
    }

    /// <summary>Field number for the "max_shutter_duration_us" field.</summary>
    public const int MaxShutterDurationUsFieldNumber = 6;
    private ulong maxShutterDurationUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong MaxShutterDurationUs {
      get { return maxShutterDurationUs_; }
      set {
        maxShutterDurationUs_ = value;
      }
    }

    /// <summary>Field number for the "min_exposure_bias" field.</summary>
    public const int MinExposureBiasFieldNumber = 7;
    /// <summary>
    /// Fields 7 and 8 form a float pair.
    /// </summary>
    private float minExposureBias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MinExposureBias {
      get { return minExposureBias_; }
      set {
        minExposureBias_ = value;
      }
    }

    /// <summary>Field number for the "max_exposure_bias" field.</summary>
    public const int MaxExposureBiasFieldNumber = 8;
    private float maxExposureBias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MaxExposureBias {
      get { return maxExposureBias_; }
      set {
        maxExposureBias_ = value;
      }
    }

    /// <summary>Field number for the "min_color_temp_k" field.</summary>
    public const int MinColorTempKFieldNumber = 9;
    /// <summary>
    /// Fields 9 and 10 form a pair of uint varints.
    /// </summary>
    private uint minColorTempK_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MinColorTempK {
      get { return minColorTempK_; }
      set {
        minColorTempK_ = value;
      }
    }

    /// <summary>Field number for the "max_color_temp_k" field.</summary>
    public const int MaxColorTempKFieldNumber = 10;
    private uint maxColorTempK_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxColorTempK {
      get { return maxColorTempK_; }
      set {
        maxColorTempK_ = value;
      }
    }

    /// <summary>Field number for the "min_tint" field.</summary>
    public const int MinTintFieldNumber = 11;
    /// <summary>
    /// Fields 11 and 12 form a float pair; 0.0 is omitted, and a receiver reads an unsent value as
    /// 0.0.
    /// </summary>
    private float minTint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MinTint {
      get { return minTint_; }
      set {
        minTint_ = value;
      }
    }

    /// <summary>Field number for the "max_tint" field.</summary>
    public const int MaxTintFieldNumber = 12;
    private float maxTint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MaxTint {
      get { return maxTint_; }
      set {
        maxTint_ = value;
      }
    }

    /// <summary>Field number for the "supports_manual_exposure" field.</summary>
    public const int SupportsManualExposureFieldNumber = 13;
    /// <summary>
    /// Fields 13 to 15 are flags and the last fields with one-byte tags.
    /// </summary>
    private bool supportsManualExposure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SupportsManualExposure {
      get { return supportsManualExposure_; }
      set {
        supportsManualExposure_ = value;
      }
    }

    /// <summary>Field number for the "supports_manual_white_balance" field.</summary>
    public const int SupportsManualWhiteBalanceFieldNumber = 14;
    private bool supportsManualWhiteBalance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SupportsManualWhiteBalance {
      get { return supportsManualWhiteBalance_; }
      set {
        supportsManualWhiteBalance_ = value;
      }
    }

    /// <summary>Field number for the "supports_manual_focus" field.</summary>
    public const int SupportsManualFocusFieldNumber = 15;
    private bool supportsManualFocus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool SupportsManualFocus {
      get { return supportsManualFocus_; }
      set {
        supportsManualFocus_ = value;
      }
    }

    /// <summary>Field number for the "auto_exposure" field.</summary>
    public const int AutoExposureFieldNumber = 16;
    /// <summary>
    /// From field 16 onward each tag needs two bytes, since field × 8 reaches 128.
    /// </summary>
    private bool autoExposure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoExposure {
      get { return autoExposure_; }
      set {
        autoExposure_ = value;
      }
    }

    /// <summary>Field number for the "iso" field.</summary>
    public const int IsoFieldNumber = 17;
    /// <summary>
    /// Field 17, a float with tag bytes 141, 1.
    /// </summary>
    private float iso_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Iso {
      get { return iso_; }
      set {
        iso_ = value;
      }
    }

    /// <summary>Field number for the "shutter_duration_us" field.</summary>
    public const int ShutterDurationUsFieldNumber = 18;
    /// <summary>
    /// Field 18, a ulong varint.
    /// </summary>
    private ulong shutterDurationUs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong ShutterDurationUs {
      get { return shutterDurationUs_; }
      set {
        shutterDurationUs_ = value;
      }
    }

    /// <summary>Field number for the "exposure_bias" field.</summary>
    public const int ExposureBiasFieldNumber = 19;
    /// <summary>
    /// Field 19, a float.
    /// </summary>
    private float exposureBias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ExposureBias {
      get { return exposureBias_; }
      set {
        exposureBias_ = value;
      }
    }

    /// <summary>Field number for the "auto_white_balance" field.</summary>
    public const int AutoWhiteBalanceFieldNumber = 20;
    /// <summary>
    /// Field 20 flag.
    /// </summary>
    private bool autoWhiteBalance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoWhiteBalance {
      get { return autoWhiteBalance_; }
      set {
        autoWhiteBalance_ = value;
      }
    }

    /// <summary>Field number for the "color_temp_k" field.</summary>
    public const int ColorTempKFieldNumber = 21;
    /// <summary>
    /// Field 21, a uint varint.
    /// </summary>
    private uint colorTempK_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ColorTempK {
      get { return colorTempK_; }
      set {
        colorTempK_ = value;
      }
    }

    /// <summary>Field number for the "tint" field.</summary>
    public const int TintFieldNumber = 22;
    /// <summary>
    /// Field 22, a float.
    /// </summary>
    private float tint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Tint {
      get { return tint_; }
      set {
        tint_ = value;
      }
    }

    /// <summary>Field number for the "auto_focus" field.</summary>
    public const int AutoFocusFieldNumber = 23;
    private bool autoFocus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoFocus {
      get { return autoFocus_; }
      set {
        autoFocus_ = value;
      }
    }

    /// <summary>Field number for the "lens_position" field.</summary>
    public const int LensPositionFieldNumber = 24;
    /// <summary>
    /// Field 24, a float.
    /// </summary>
    private float lensPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float LensPosition {
      get { return lensPosition_; }
      set {
        lensPosition_ = value;
      }
    }

    /// <summary>Field number for the "framing_zoom" field.</summary>
    public const int FramingZoomFieldNumber = 25;
    /// <summary>
    /// Fields 25 to 27 are floats.
    /// </summary>
    private float framingZoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingZoom {
      get { return framingZoom_; }
      set {
        framingZoom_ = value;
      }
    }

    /// <summary>Field number for the "framing_center_x" field.</summary>
    public const int FramingCenterXFieldNumber = 26;
    private float framingCenterX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingCenterX {
      get { return framingCenterX_; }
      set {
        framingCenterX_ = value;
      }
    }

    /// <summary>Field number for the "framing_center_y" field.</summary>
    public const int FramingCenterYFieldNumber = 27;
    private float framingCenterY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float FramingCenterY {
      get { return framingCenterY_; }
      set {
        framingCenterY_ = value;
      }
    }

    /// <summary>Field number for the "torch_enabled" field.</summary>
    public const int TorchEnabledFieldNumber = 28;
    /// <summary>
    /// Field 28 flag.
    /// </summary>
    private bool torchEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool TorchEnabled {
      get { return torchEnabled_; }
      set {
        torchEnabled_ = value;
      }
    }

    /// <summary>Field number for the "torch_level" field.</summary>
    public const int TorchLevelFieldNumber = 29;
    private float torchLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TorchLevel {
      get { return torchLevel_; }
      set {
        torchLevel_ = value;
      }
    }

    /// <summary>Field number for the "heat_fallback" field.</summary>
    public const int HeatFallbackFieldNumber = 30;
    /// <summary>
    /// Field 30 flag.
    /// </summary>
    private bool heatFallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HeatFallback {
      get { return heatFallback_; }
      set {
        heatFallback_ = value;
      }
    }

    /// <summary>Field number for the "output_width" field.</summary>
    public const int OutputWidthFieldNumber = 31;
    /// <summary>
    /// Fields 31 to 33 are uint varints; their tags are 248, 256 and 264.
    /// </summary>
    private uint outputWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OutputWidth {
      get { return outputWidth_; }
      set {
        outputWidth_ = value;
      }
    }

    /// <summary>Field number for the "output_height" field.</summary>
    public const int OutputHeightFieldNumber = 32;
    private uint outputHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OutputHeight {
      get { return outputHeight_; }
      set {
        outputHeight_ = value;
      }
    }

    /// <summary>Field number for the "output_fps" field.</summary>
    public const int OutputFpsFieldNumber = 33;
    /// <summary>
    /// Field 33, the highest field number in this file.
    /// </summary>
    private uint outputFps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OutputFps {
      get { return outputFps_; }
      set {
        outputFps_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraPhoneState);
    }

    /// <summary>
    /// Compares the lens list element by element, the string ordinally, every float bit for bit and
    /// the rest directly, stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraPhoneState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lenses must match in the same order.
      if(!lenses_.Equals(other.lenses_)) return false;
      if (ActiveLensId != other.ActiveLensId) return false;
      // Bitwise float comparison, consistent with the hashing below.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinIso, other.MinIso)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxIso, other.MaxIso)) return false;
      if (MinShutterDurationUs != other.MinShutterDurationUs) return false;
      if (MaxShutterDurationUs != other.MaxShutterDurationUs) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinExposureBias, other.MinExposureBias)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxExposureBias, other.MaxExposureBias)) return false;
      if (MinColorTempK != other.MinColorTempK) return false;
      if (MaxColorTempK != other.MaxColorTempK) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinTint, other.MinTint)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxTint, other.MaxTint)) return false;
      if (SupportsManualExposure != other.SupportsManualExposure) return false;
      if (SupportsManualWhiteBalance != other.SupportsManualWhiteBalance) return false;
      if (SupportsManualFocus != other.SupportsManualFocus) return false;
      if (AutoExposure != other.AutoExposure) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Iso, other.Iso)) return false;
      if (ShutterDurationUs != other.ShutterDurationUs) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ExposureBias, other.ExposureBias)) return false;
      if (AutoWhiteBalance != other.AutoWhiteBalance) return false;
      if (ColorTempK != other.ColorTempK) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Tint, other.Tint)) return false;
      if (AutoFocus != other.AutoFocus) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LensPosition, other.LensPosition)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingZoom, other.FramingZoom)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingCenterX, other.FramingCenterX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FramingCenterY, other.FramingCenterY)) return false;
      if (TorchEnabled != other.TorchEnabled) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TorchLevel, other.TorchLevel)) return false;
      if (HeatFallback != other.HeatFallback) return false;
      if (OutputWidth != other.OutputWidth) return false;
      if (OutputHeight != other.OutputHeight) return false;
      if (OutputFps != other.OutputFps) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the list hash and every non-default field into a starting value of 1.
      int hash = 1;
      // The list hash is mixed in even when the list is empty.
      hash ^= lenses_.GetHashCode();
      if (ActiveLensId.Length != 0) hash ^= ActiveLensId.GetHashCode();
      if (MinIso != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinIso);
      if (MaxIso != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxIso);
      if (MinShutterDurationUs != 0UL) hash ^= MinShutterDurationUs.GetHashCode();
      if (MaxShutterDurationUs != 0UL) hash ^= MaxShutterDurationUs.GetHashCode();
      if (MinExposureBias != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinExposureBias);
      if (MaxExposureBias != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxExposureBias);
      if (MinColorTempK != 0) hash ^= MinColorTempK.GetHashCode();
      if (MaxColorTempK != 0) hash ^= MaxColorTempK.GetHashCode();
      if (MinTint != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinTint);
      if (MaxTint != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxTint);
      if (SupportsManualExposure != false) hash ^= SupportsManualExposure.GetHashCode();
      if (SupportsManualWhiteBalance != false) hash ^= SupportsManualWhiteBalance.GetHashCode();
      if (SupportsManualFocus != false) hash ^= SupportsManualFocus.GetHashCode();
      if (AutoExposure != false) hash ^= AutoExposure.GetHashCode();
      if (Iso != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Iso);
      if (ShutterDurationUs != 0UL) hash ^= ShutterDurationUs.GetHashCode();
      if (ExposureBias != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ExposureBias);
      if (AutoWhiteBalance != false) hash ^= AutoWhiteBalance.GetHashCode();
      if (ColorTempK != 0) hash ^= ColorTempK.GetHashCode();
      if (Tint != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Tint);
      if (AutoFocus != false) hash ^= AutoFocus.GetHashCode();
      if (LensPosition != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LensPosition);
      if (FramingZoom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingZoom);
      if (FramingCenterX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingCenterX);
      if (FramingCenterY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FramingCenterY);
      if (TorchEnabled != false) hash ^= TorchEnabled.GetHashCode();
      if (TorchLevel != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TorchLevel);
      if (HeatFallback != false) hash ^= HeatFallback.GetHashCode();
      if (OutputWidth != 0) hash ^= OutputWidth.GetHashCode();
      if (OutputHeight != 0) hash ^= OutputHeight.GetHashCode();
      if (OutputFps != 0) hash ^= OutputFps.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in number order. From field 16 on, each tag takes two varint bytes, passed
    /// to WriteRawTag as a byte pair.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // One tag-10 record per lens, in list order.
      lenses_.WriteTo(ref output, _repeated_lenses_codec);
      if (ActiveLensId.Length != 0) {
        // Tag 18 is field 2 with wire type 2.
        output.WriteRawTag(18);
        output.WriteString(ActiveLensId);
      }
      if (MinIso != 0F) {
        // Tag 29 is field 3: 3 << 3 | 5.
        output.WriteRawTag(29);
        output.WriteFloat(MinIso);
      }
      if (MaxIso != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(MaxIso);
      }
      if (MinShutterDurationUs != 0UL) {
        // Tag 40 is field 5, varint.
        output.WriteRawTag(40);
        output.WriteUInt64(MinShutterDurationUs);
      }
      if (MaxShutterDurationUs != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(MaxShutterDurationUs);
      }
      if (MinExposureBias != 0F) {
        // Tag 61 is field 7: 7 << 3 | 5.
        output.WriteRawTag(61);
        output.WriteFloat(MinExposureBias);
      }
      if (MaxExposureBias != 0F) {
        // Tag 69 is field 8.
        output.WriteRawTag(69);
        output.WriteFloat(MaxExposureBias);
      }
      if (MinColorTempK != 0) {
        // Tag 72 is field 9, varint.
        output.WriteRawTag(72);
        output.WriteUInt32(MinColorTempK);
      }
      if (MaxColorTempK != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(MaxColorTempK);
      }
      if (MinTint != 0F) {
        // Tag 93 is field 11: 11 << 3 | 5.
        output.WriteRawTag(93);
        output.WriteFloat(MinTint);
      }
      if (MaxTint != 0F) {
        // Tag 101 is field 12: 12 << 3 | 5.
        output.WriteRawTag(101);
        output.WriteFloat(MaxTint);
      }
      if (SupportsManualExposure != false) {
        // Tag 104 is field 13, varint.
        output.WriteRawTag(104);
        output.WriteBool(SupportsManualExposure);
      }
      if (SupportsManualWhiteBalance != false) {
        output.WriteRawTag(112);
        output.WriteBool(SupportsManualWhiteBalance);
      }
      if (SupportsManualFocus != false) {
        // Tag 120 is field 15, the last one-byte tag here.
        output.WriteRawTag(120);
        output.WriteBool(SupportsManualFocus);
      }
      // Skipped when false, like every flag.
      if (AutoExposure != false) {
        // Field 16 varint gives tag 128, whose varint bytes are 0x80 (low seven bits 0 plus the
        // continuation bit) and 0x01.
        output.WriteRawTag(128, 1);
        output.WriteBool(AutoExposure);
      }
      if (Iso != 0F) {
        // Field 17 float gives 17 × 8 + 5 = 141, written as 141 (0x8D: low bits 13 plus the
        // continuation bit) then 1.
        output.WriteRawTag(141, 1);
        output.WriteFloat(Iso);
      }
      if (ShutterDurationUs != 0UL) {
        // Field 18 varint gives tag 144, written as 144, 1.
        output.WriteRawTag(144, 1);
        output.WriteUInt64(ShutterDurationUs);
      }
      if (ExposureBias != 0F) {
        // Field 19 float gives tag 157.
        output.WriteRawTag(157, 1);
        output.WriteFloat(ExposureBias);
      }
      if (AutoWhiteBalance != false) {
        // Field 20 varint gives tag 160.
        output.WriteRawTag(160, 1);
        output.WriteBool(AutoWhiteBalance);
      }
      if (ColorTempK != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(ColorTempK);
      }
      if (Tint != 0F) {
        // Field 22 float gives tag 181.
        output.WriteRawTag(181, 1);
        output.WriteFloat(Tint);
      }
      if (AutoFocus != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(AutoFocus);
      }
      if (LensPosition != 0F) {
        output.WriteRawTag(197, 1);
        output.WriteFloat(LensPosition);
      }
      if (FramingZoom != 0F) {
        // Field 25 float gives tag 205.
        output.WriteRawTag(205, 1);
        output.WriteFloat(FramingZoom);
      }
      if (FramingCenterX != 0F) {
        output.WriteRawTag(213, 1);
        output.WriteFloat(FramingCenterX);
      }
      if (FramingCenterY != 0F) {
        output.WriteRawTag(221, 1);
        output.WriteFloat(FramingCenterY);
      }
      if (TorchEnabled != false) {
        // Field 28 varint gives tag 224.
        output.WriteRawTag(224, 1);
        output.WriteBool(TorchEnabled);
      }
      if (TorchLevel != 0F) {
        output.WriteRawTag(237, 1);
        output.WriteFloat(TorchLevel);
      }
      if (HeatFallback != false) {
        // Field 30 varint gives tag 240.
        output.WriteRawTag(240, 1);
        output.WriteBool(HeatFallback);
      }
      if (OutputWidth != 0) {
        // Field 31 gives tag 248: low seven bits 120 with the continuation bit make 248, then 1.
        output.WriteRawTag(248, 1);
        output.WriteUInt32(OutputWidth);
      }
      if (OutputHeight != 0) {
        // Field 32 gives tag 256: low seven bits 0 with the continuation bit make 128, then 256 >>
        // 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteUInt32(OutputHeight);
      }
      if (OutputFps != 0) {
        // Field 33 gives tag 264, written as 136 (8 plus the continuation bit) then 2.
        output.WriteRawTag(136, 2);
        output.WriteUInt32(OutputFps);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo byte for byte, including the two-byte tags; CameraControl uses it
    /// for the length prefix of State.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each lens costs tag plus length prefix plus its own CalculateSize.
      size += lenses_.CalculateSize(_repeated_lenses_codec);
      if (ActiveLensId.Length != 0) {
        // ActiveLensId "wide" costs 1 + (1 + 4) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActiveLensId);
      }
      if (MinIso != 0F) {
        // A one-byte tag plus a 4-byte float.
        size += 1 + 4;
      }
      if (MaxIso != 0F) {
        size += 1 + 4;
      }
      if (MinShutterDurationUs != 0UL) {
        // MinShutterDurationUs = 100 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MinShutterDurationUs);
      }
      if (MaxShutterDurationUs != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxShutterDurationUs);
      }
      if (MinExposureBias != 0F) {
        size += 1 + 4;
      }
      if (MaxExposureBias != 0F) {
        size += 1 + 4;
      }
      if (MinColorTempK != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinColorTempK);
      }
      if (MaxColorTempK != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxColorTempK);
      }
      if (MinTint != 0F) {
        size += 1 + 4;
      }
      if (MaxTint != 0F) {
        size += 1 + 4;
      }
      if (SupportsManualExposure != false) {
        // Flags below field 16 cost 1 + 1.
        size += 1 + 1;
      }
      if (SupportsManualWhiteBalance != false) {
        size += 1 + 1;
      }
      if (SupportsManualFocus != false) {
        size += 1 + 1;
      }
      // From field 16 on, the tag itself costs 2 bytes.
      if (AutoExposure != false) {
        // A two-byte tag plus a one-byte bool gives 3.
        size += 2 + 1;
      }
      if (Iso != 0F) {
        // A two-byte tag plus a 4-byte float gives 6.
        size += 2 + 4;
      }
      if (ShutterDurationUs != 0UL) {
        // A two-byte tag plus the varint; 33333 needs 3 bytes, so the total is 5.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ShutterDurationUs);
      }
      if (ExposureBias != 0F) {
        size += 2 + 4;
      }
      if (AutoWhiteBalance != false) {
        size += 2 + 1;
      }
      if (ColorTempK != 0) {
        // ColorTempK = 5000 costs 2 + 2 = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ColorTempK);
      }
      if (Tint != 0F) {
        size += 2 + 4;
      }
      if (AutoFocus != false) {
        size += 2 + 1;
      }
      if (LensPosition != 0F) {
        size += 2 + 4;
      }
      if (FramingZoom != 0F) {
        size += 2 + 4;
      }
      if (FramingCenterX != 0F) {
        size += 2 + 4;
      }
      if (FramingCenterY != 0F) {
        size += 2 + 4;
      }
      if (TorchEnabled != false) {
        size += 2 + 1;
      }
      if (TorchLevel != 0F) {
        size += 2 + 4;
      }
      if (HeatFallback != false) {
        // Field 30 flag costs 3 bytes when true.
        size += 2 + 1;
      }
      if (OutputWidth != 0) {
        // OutputWidth = 1920 costs 2 + 2 = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OutputWidth);
      }
      if (OutputHeight != 0) {
        // Field 32 also uses a two-byte tag.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OutputHeight);
      }
      if (OutputFps != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OutputFps);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another state into this one: lenses are appended, and every other field is
    /// overwritten only by a non-default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraPhoneState other) {
      if (other == null) {
        return;
      }
      // Appends without matching Ids, so merging two states that list the same lenses doubles the
      // list.
      lenses_.Add(other.lenses_);
      // An empty string keeps the current Id.
      if (other.ActiveLensId.Length != 0) {
        ActiveLensId = other.ActiveLensId;
      }
      // A 0.0 bound in the other state leaves the existing bound.
      if (other.MinIso != 0F) {
        MinIso = other.MinIso;
      }
      if (other.MaxIso != 0F) {
        MaxIso = other.MaxIso;
      }
      if (other.MinShutterDurationUs != 0UL) {
        MinShutterDurationUs = other.MinShutterDurationUs;
      }
      if (other.MaxShutterDurationUs != 0UL) {
        MaxShutterDurationUs = other.MaxShutterDurationUs;
      }
      if (other.MinExposureBias != 0F) {
        MinExposureBias = other.MinExposureBias;
      }
      if (other.MaxExposureBias != 0F) {
        MaxExposureBias = other.MaxExposureBias;
      }
      if (other.MinColorTempK != 0) {
        MinColorTempK = other.MinColorTempK;
      }
      if (other.MaxColorTempK != 0) {
        MaxColorTempK = other.MaxColorTempK;
      }
      if (other.MinTint != 0F) {
        MinTint = other.MinTint;
      }
      if (other.MaxTint != 0F) {
        MaxTint = other.MaxTint;
      }
      // A false flag does not clear a true one.
      if (other.SupportsManualExposure != false) {
        SupportsManualExposure = other.SupportsManualExposure;
      }
      if (other.SupportsManualWhiteBalance != false) {
        SupportsManualWhiteBalance = other.SupportsManualWhiteBalance;
      }
      if (other.SupportsManualFocus != false) {
        SupportsManualFocus = other.SupportsManualFocus;
      }
      // Same one-way rule for the flag at field 16.
      if (other.AutoExposure != false) {
        AutoExposure = other.AutoExposure;
      }
      if (other.Iso != 0F) {
        Iso = other.Iso;
      }
      if (other.ShutterDurationUs != 0UL) {
        ShutterDurationUs = other.ShutterDurationUs;
      }
      if (other.ExposureBias != 0F) {
        ExposureBias = other.ExposureBias;
      }
      if (other.AutoWhiteBalance != false) {
        AutoWhiteBalance = other.AutoWhiteBalance;
      }
      if (other.ColorTempK != 0) {
        ColorTempK = other.ColorTempK;
      }
      if (other.Tint != 0F) {
        Tint = other.Tint;
      }
      if (other.AutoFocus != false) {
        AutoFocus = other.AutoFocus;
      }
      if (other.LensPosition != 0F) {
        LensPosition = other.LensPosition;
      }
      // A zero zoom does not overwrite the current zoom.
      if (other.FramingZoom != 0F) {
        FramingZoom = other.FramingZoom;
      }
      if (other.FramingCenterX != 0F) {
        FramingCenterX = other.FramingCenterX;
      }
      if (other.FramingCenterY != 0F) {
        FramingCenterY = other.FramingCenterY;
      }
      if (other.TorchEnabled != false) {
        TorchEnabled = other.TorchEnabled;
      }
      if (other.TorchLevel != 0F) {
        TorchLevel = other.TorchLevel;
      }
      if (other.HeatFallback != false) {
        HeatFallback = other.HeatFallback;
      }
      if (other.OutputWidth != 0) {
        OutputWidth = other.OutputWidth;
      }
      // A zero height keeps the existing one.
      if (other.OutputHeight != 0) {
        OutputHeight = other.OutputHeight;
      }
      if (other.OutputFps != 0) {
        OutputFps = other.OutputFps;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for 33 fields. The case labels are decoded tag values, so the two-byte tags
    /// appear as 128, 141, ... 264 rather than as byte pairs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags not listed below, including any field with an unexpected wire type, are kept as
      // unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is a lens record.
          case 10: {
            // Each record parses one CameraLensInfo and appends it, in arrival order.
            lenses_.AddEntriesFrom(ref input, _repeated_lenses_codec);
            break;
          }
          // Tag 18 is the Id string.
          case 18: {
            ActiveLensId = input.ReadString();
            break;
          }
          // Tag 29 reads a 4-byte float.
          case 29: {
            MinIso = input.ReadFloat();
            break;
          }
          case 37: {
            MaxIso = input.ReadFloat();
            break;
          }
          case 40: {
            MinShutterDurationUs = input.ReadUInt64();
            break;
          }
          case 48: {
            MaxShutterDurationUs = input.ReadUInt64();
            break;
          }
          case 61: {
            MinExposureBias = input.ReadFloat();
            break;
          }
          case 69: {
            MaxExposureBias = input.ReadFloat();
            break;
          }
          case 72: {
            MinColorTempK = input.ReadUInt32();
            break;
          }
          case 80: {
            MaxColorTempK = input.ReadUInt32();
            break;
          }
          case 93: {
            MinTint = input.ReadFloat();
            break;
          }
          case 101: {
            MaxTint = input.ReadFloat();
            break;
          }
          case 104: {
            SupportsManualExposure = input.ReadBool();
            break;
          }
          case 112: {
            SupportsManualWhiteBalance = input.ReadBool();
            break;
          }
          case 120: {
            SupportsManualFocus = input.ReadBool();
            break;
          }
          // Tag 128 is field 16 varint, decoded from the bytes 0x80 0x01.
          case 128: {
            // Any nonzero varint reads as true.
            AutoExposure = input.ReadBool();
            break;
          }
          // Tag 141 is field 17, a fixed 4-byte float.
          case 141: {
            Iso = input.ReadFloat();
            break;
          }
          // Tag 144 is field 18, a ulong varint.
          case 144: {
            ShutterDurationUs = input.ReadUInt64();
            break;
          }
          case 157: {
            ExposureBias = input.ReadFloat();
            break;
          }
          case 160: {
            AutoWhiteBalance = input.ReadBool();
            break;
          }
          case 168: {
            ColorTempK = input.ReadUInt32();
            break;
          }
          case 181: {
            Tint = input.ReadFloat();
            break;
          }
          case 184: {
            AutoFocus = input.ReadBool();
            break;
          }
          case 197: {
            LensPosition = input.ReadFloat();
            break;
          }
          case 205: {
            FramingZoom = input.ReadFloat();
            break;
          }
          case 213: {
            FramingCenterX = input.ReadFloat();
            break;
          }
          case 221: {
            FramingCenterY = input.ReadFloat();
            break;
          }
          case 224: {
            TorchEnabled = input.ReadBool();
            break;
          }
          case 237: {
            TorchLevel = input.ReadFloat();
            break;
          }
          case 240: {
            HeatFallback = input.ReadBool();
            break;
          }
          // Tag 248 is field 31.
          case 248: {
            OutputWidth = input.ReadUInt32();
            break;
          }
          // Tag 256 is field 32, decoded from the bytes 128, 2.
          case 256: {
            OutputHeight = input.ReadUInt32();
            break;
          }
          // Tag 264 is field 33, decoded from the bytes 136, 2.
          case 264: {
            OutputFps = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraControl : pb::IMessage<CameraControl>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for CameraControl, which nests a CameraPhoneState and a CameraSettings
    /// alongside flags, a uint and a string.
    /// </summary>
    private static readonly pb::MessageParser<CameraControl> _parser = new pb::MessageParser<CameraControl>(() => new CameraControl());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraControl> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 26 of the reflection descriptor's message list, which must stay aligned with the
    /// descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Both nested fields start null and the string starts "", so a fresh instance encodes to
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraControl() {
    }

    /// <summary>
    /// Nested messages are cloned when present; everything else copies directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraControl(CameraControl other) : this() {
      cameraConnected_ = other.cameraConnected_;
      supported_ = other.supported_;
      // State is cloned so the copy does not share the lens list or any other state.
      state_ = other.state_ != null ? other.state_.Clone() : null;
      stateAgeMs_ = other.stateAgeMs_;
      // Sent is cloned the same way; null stays null.
      sent_ = other.sent_ != null ? other.sent_.Clone() : null;
      previewActive_ = other.previewActive_;
      // The string is immutable, so sharing it is harmless.
      phoneId_ = other.phoneId_;
      mirror_ = other.mirror_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraControl Clone() {
      return new CameraControl(this);
    }

    /// <summary>Field number for the "camera_connected" field.</summary>
    public const int CameraConnectedFieldNumber = 1;
    /// <summary>
    /// Field 1 flag; false is omitted.
    /// </summary>
    private bool cameraConnected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CameraConnected {
      get { return cameraConnected_; }
      set {
        cameraConnected_ = value;
      }
    }

    /// <summary>Field number for the "supported" field.</summary>
    public const int SupportedFieldNumber = 2;
    /// <summary>
    /// Field 2 flag.
    /// </summary>
    private bool supported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Supported {
      get { return supported_; }
      set {
        supported_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Field 3, a nested CameraPhoneState. Null means absent; an empty instance is still written
    /// with zero length.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.CameraPhoneState state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.CameraPhoneState State {
      get { return state_; }
      set {
        // Stores the caller's object without copying it.
        state_ = value;
      }
    }

    /// <summary>Field number for the "state_age_ms" field.</summary>
    public const int StateAgeMsFieldNumber = 4;
    /// <summary>
    /// Field 4, a uint varint; 0 is omitted.
    /// </summary>
    private uint stateAgeMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint StateAgeMs {
      get { return stateAgeMs_; }
      set {
        stateAgeMs_ = value;
      }
    }

    /// <summary>Field number for the "sent" field.</summary>
    public const int SentFieldNumber = 5;
    /// <summary>
    /// Field 5, a nested CameraSettings with the same null-means-absent rule.
    /// </summary>
    private global::TordeVan.Dashboard.Ipc.CameraSettings sent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.CameraSettings Sent {
      get { return sent_; }
      set {
        sent_ = value;
      }
    }

    /// <summary>Field number for the "preview_active" field.</summary>
    public const int PreviewActiveFieldNumber = 6;
    /// <summary>
    /// Field 6 flag.
    /// </summary>
    private bool previewActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PreviewActive {
      get { return previewActive_; }
      set {
        previewActive_ = value;
      }
    }

    /// <summary>Field number for the "phone_id" field.</summary>
    public const int PhoneIdFieldNumber = 7;
    /// <summary>
    /// Field 7 string, never null; "" is omitted.
    /// </summary>
    private string phoneId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PhoneId {
      get { return phoneId_; }
      set {
        // Throws on null; assign "" to clear.
        phoneId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mirror" field.</summary>
    public const int MirrorFieldNumber = 8;
    /// <summary>
    /// Field 8 flag.
    /// </summary>
    private bool mirror_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Mirror {
      get { return mirror_; }
      set {
        mirror_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraControl);
    }

    /// <summary>
    /// Compares the scalars directly, the nested messages null-aware and the string ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraControl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CameraConnected != other.CameraConnected) return false;
      if (Supported != other.Supported) return false;
      // Null equals null; otherwise CameraPhoneState.Equals recurses through all 33 fields.
      if (!object.Equals(State, other.State)) return false;
      if (StateAgeMs != other.StateAgeMs) return false;
      // Same null-aware recursion for Sent.
      if (!object.Equals(Sent, other.Sent)) return false;
      if (PreviewActive != other.PreviewActive) return false;
      if (PhoneId != other.PhoneId) return false;
      if (Mirror != other.Mirror) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Non-default scalars and present nested messages are XORed into 1.
      if (CameraConnected != false) hash ^= CameraConnected.GetHashCode();
      if (Supported != false) hash ^= Supported.GetHashCode();
      // State contributes only when present.
      if (state_ != null) hash ^= State.GetHashCode();
      if (StateAgeMs != 0) hash ^= StateAgeMs.GetHashCode();
      if (sent_ != null) hash ^= Sent.GetHashCode();
      if (PreviewActive != false) hash ^= PreviewActive.GetHashCode();
      if (PhoneId.Length != 0) hash ^= PhoneId.GetHashCode();
      if (Mirror != false) hash ^= Mirror.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the eight fields in order; the nested ones are preceded by their byte length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A false flag is skipped.
      if (CameraConnected != false) {
        output.WriteRawTag(8);
        output.WriteBool(CameraConnected);
      }
      if (Supported != false) {
        output.WriteRawTag(16);
        output.WriteBool(Supported);
      }
      // Presence depends on null, not on content.
      if (state_ != null) {
        // Tag 26 is field 3 with wire type 2: 3 << 3 | 2.
        output.WriteRawTag(26);
        // Writes State's CalculateSize as the length, then the state body.
        output.WriteMessage(State);
      }
      if (StateAgeMs != 0) {
        // Tag 32 is field 4, varint.
        output.WriteRawTag(32);
        output.WriteUInt32(StateAgeMs);
      }
      // Sent is written only when non-null.
      if (sent_ != null) {
        // Tag 42 is field 5 with wire type 2.
        output.WriteRawTag(42);
        output.WriteMessage(Sent);
      }
      if (PreviewActive != false) {
        output.WriteRawTag(48);
        output.WriteBool(PreviewActive);
      }
      if (PhoneId.Length != 0) {
        // Tag 58 is field 7 with wire type 2.
        output.WriteRawTag(58);
        output.WriteString(PhoneId);
      }
      if (Mirror != false) {
        // Tag 64 is field 8, varint.
        output.WriteRawTag(64);
        output.WriteBool(Mirror);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Matches the writer and recurses into both nested sizes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (CameraConnected != false) {
        size += 1 + 1;
      }
      if (Supported != false) {
        size += 1 + 1;
      }
      if (state_ != null) {
        // An empty State costs 1 + 1 = 2 bytes; a State of 200 bytes costs 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
      }
      if (StateAgeMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StateAgeMs);
      }
      if (sent_ != null) {
        // Tag byte plus the length prefix plus Sent's size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sent);
      }
      if (PreviewActive != false) {
        size += 1 + 1;
      }
      if (PhoneId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneId);
      }
      if (Mirror != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite when non-default, and nested messages merge recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraControl other) {
      if (other == null) {
        return;
      }
      if (other.CameraConnected != false) {
        CameraConnected = other.CameraConnected;
      }
      if (other.Supported != false) {
        Supported = other.Supported;
      }
      // A State present in the other message is merged into this one.
      if (other.state_ != null) {
        // Creates an empty State first if none exists.
        if (state_ == null) {
          State = new global::TordeVan.Dashboard.Ipc.CameraPhoneState();
        }
        // Recursive merge: lenses are appended and the other fields overwrite only when
        // non-default.
        State.MergeFrom(other.State);
      }
      if (other.StateAgeMs != 0) {
        StateAgeMs = other.StateAgeMs;
      }
      // Same create-then-merge step for Sent.
      if (other.sent_ != null) {
        if (sent_ == null) {
          Sent = new global::TordeVan.Dashboard.Ipc.CameraSettings();
        }
        // Only the non-default settings of the other message are copied.
        Sent.MergeFrom(other.Sent);
      }
      if (other.PreviewActive != false) {
        PreviewActive = other.PreviewActive;
      }
      if (other.PhoneId.Length != 0) {
        PhoneId = other.PhoneId;
      }
      if (other.Mirror != false) {
        Mirror = other.Mirror;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop for eight fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Anything not listed below is kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            CameraConnected = input.ReadBool();
            break;
          }
          case 16: {
            Supported = input.ReadBool();
            break;
          }
          // Tag 26 is the nested State record.
          case 26: {
            // Created once, so repeated tag-26 records merge into the same instance.
            if (state_ == null) {
              State = new global::TordeVan.Dashboard.Ipc.CameraPhoneState();
            }
            // Reads the length prefix and parses that many bytes into State.
            input.ReadMessage(State);
            break;
          }
          case 32: {
            StateAgeMs = input.ReadUInt32();
            break;
          }
          // Tag 42 is the nested Sent record.
          case 42: {
            if (sent_ == null) {
              Sent = new global::TordeVan.Dashboard.Ipc.CameraSettings();
            }
            // Parses the length-limited body into Sent, merging with any earlier record.
            input.ReadMessage(Sent);
            break;
          }
          case 48: {
            PreviewActive = input.ReadBool();
            break;
          }
          // Tag 58 is the string; the last occurrence wins.
          case 58: {
            PhoneId = input.ReadString();
            break;
          }
          // Tag 64, the field 8 flag.
          case 64: {
            Mirror = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RememberedCameraSettings : pb::IMessage<RememberedCameraSettings>, pb::IBufferMessage {
    /// <summary>
    /// Parser factory for RememberedCameraSettings, which holds two string-keyed maps and a flag.
    /// </summary>
    private static readonly pb::MessageParser<RememberedCameraSettings> _parser = new pb::MessageParser<RememberedCameraSettings>(() => new RememberedCameraSettings());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RememberedCameraSettings> Parser { get { return _parser; } }

    /// <summary>
    /// Reads entry 27 of the reflection descriptor's message list; the index must stay aligned with
    /// the descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Both maps start empty and the flag starts false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RememberedCameraSettings() {
    }

    /// <summary>
    /// Both maps are cloned so each copy has its own dictionary; the flag copies by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RememberedCameraSettings(RememberedCameraSettings other) : this() {
      // Adding or removing keys in one copy's ByDevice does not change the other's.
      byDevice_ = other.byDevice_.Clone();
      // Same independent copy for the bool map.
      mirrorByDevice_ = other.mirrorByDevice_.Clone();
      standbyStill_ = other.standbyStill_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RememberedCameraSettings Clone() {
      return new RememberedCameraSettings(this);
    }

    /// <summary>Field number for the "by_device" field.</summary>
    public const int ByDeviceFieldNumber = 1;
    /// <summary>
    /// Codec for the first map. Each entry is a nested record with tag 10 (field 1,
    /// length-delimited) holding a key under tag 10 and a CameraSettings value under tag 18; the
    /// final argument is the map's own tag.
    /// </summary>
    private static readonly pbc::MapField<string, global::TordeVan.Dashboard.Ipc.CameraSettings>.Codec _map_byDevice_codec
        = new pbc::MapField<string, global::TordeVan.Dashboard.Ipc.CameraSettings>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::TordeVan.Dashboard.Ipc.CameraSettings.Parser), 10);
    /// <summary>
    /// Readonly map, changed only through ByDevice.
    /// </summary>
    private readonly pbc::MapField<string, global::TordeVan.Dashboard.Ipc.CameraSettings> byDevice_ = new pbc::MapField<string, global::TordeVan.Dashboard.Ipc.CameraSettings>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, global::TordeVan.Dashboard.Ipc.CameraSettings> ByDevice {
      get { return byDevice_; }
    }

    /// <summary>Field number for the "mirror_by_device" field.</summary>
    public const int MirrorByDeviceFieldNumber = 2;
    /// <summary>
    /// Codec for the bool map. Keys use tag 10, values use tag 16 (field 2, varint) with false as
    /// the default, and each entry is wrapped under the map's own tag 18 (field 2,
    /// length-delimited).
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_mirrorByDevice_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForBool(16, false), 18);
    /// <summary>
    /// Readonly map exposed through MirrorByDevice.
    /// </summary>
    private readonly pbc::MapField<string, bool> mirrorByDevice_ = new pbc::MapField<string, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, bool> MirrorByDevice {
      get { return mirrorByDevice_; }
    }

    /// <summary>Field number for the "standby_still" field.</summary>
    public const int StandbyStillFieldNumber = 3;
    /// <summary>
    /// Field 3 flag; false is omitted.
    /// </summary>
    private bool standbyStill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool StandbyStill {
      get { return standbyStill_; }
      set {
        standbyStill_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RememberedCameraSettings);
    }

    /// <summary>
    /// Both maps must hold the same keys with equal values, then the flags and unknown fields must
    /// match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RememberedCameraSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A map comparison that calls CameraSettings.Equals on each value.
      if (!ByDevice.Equals(other.ByDevice)) return false;
      // Compares the bool values key by key.
      if (!MirrorByDevice.Equals(other.MirrorByDevice)) return false;
      if (StandbyStill != other.StandbyStill) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Both map hashes are always mixed in, even when the maps are empty.
      int hash = 1;
      // Hash of the settings map, entries included.
      hash ^= ByDevice.GetHashCode();
      hash ^= MirrorByDevice.GetHashCode();
      if (StandbyStill != false) hash ^= StandbyStill.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes every entry of both maps, then the flag, then unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // One tag-10 record per entry in ByDevice; an empty map writes nothing.
      byDevice_.WriteTo(ref output, _map_byDevice_codec);
      // One tag-18 record per entry in MirrorByDevice.
      mirrorByDevice_.WriteTo(ref output, _map_mirrorByDevice_codec);
      // False is skipped.
      if (StandbyStill != false) {
        // Tag 24 is field 3, varint.
        output.WriteRawTag(24);
        output.WriteBool(StandbyStill);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Sums each map's entry records plus the flag, matching the writer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Adds the tag, length prefix and key-value body of every settings entry.
      size += byDevice_.CalculateSize(_map_byDevice_codec);
      // Adds the same for every bool entry.
      size += mirrorByDevice_.CalculateSize(_map_mirrorByDevice_codec);
      if (StandbyStill != false) {
        // Tag byte plus bool byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges maps key by key: a key already present gets the other message's value instead, and
    /// the two CameraSettings are not merged field by field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RememberedCameraSettings other) {
      if (other == null) {
        return;
      }
      // New keys are added, and existing keys take the other message's value.
      byDevice_.MergeFrom(other.byDevice_);
      // Same per-key replacement for the bool map.
      mirrorByDevice_.MergeFrom(other.mirrorByDevice_);
      // Only true overwrites the flag.
      if (other.StandbyStill != false) {
        StandbyStill = other.StandbyStill;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Parse loop: each map record adds or replaces one entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Other tags are kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is one ByDevice entry.
          case 10: {
            // Reads the key and value from the entry's nested record; when a key repeats, the
            // later entry wins.
            byDevice_.AddEntriesFrom(ref input, _map_byDevice_codec);
            break;
          }
          // Tag 18 is one MirrorByDevice entry.
          case 18: {
            // Parses the key and bool value; a repeated key overwrites the earlier value.
            mirrorByDevice_.AddEntriesFrom(ref input, _map_mirrorByDevice_codec);
            break;
          }
          // Tag 24, the field 3 flag.
          case 24: {
            StandbyStill = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
