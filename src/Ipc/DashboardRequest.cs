/*
 * Defines the envelope message for dashboard IPC requests as a Protocol Buffers message with a
 * single oneof, request, that carries one of eleven command payloads: status queries, pairing
 * changes, device forgetting, log retrieval and several camera controls. The active payload is
 * stored in the untyped field request_, and its kind is stored in requestCase_. Every typed
 * property reads through that pair, and every setter overwrites both. Parsing runs through
 * InternalMergeFrom, which maps each wire tag to a case and keeps unrecognized fields in
 * _unknownFields. InternalWriteTo and CalculateSize emit and measure only the active case plus
 * those unknown fields. The copy constructor, Equals, GetHashCode, MergeFrom, serialization and
 * parsing all branch on the same case list, so a new case must be added to each of them together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TordeVan.Dashboard.Ipc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DashboardRequest : pb::IMessage<DashboardRequest>, pb::IBufferMessage {
    /// <summary>
    /// One parser instance is shared by all callers. Its factory returns a fresh empty message for
    /// each parse, so parsed results never share state with each other or with the parser.
    /// </summary>
    private static readonly pb::MessageParser<DashboardRequest> _parser = new pb::MessageParser<DashboardRequest>(() => new DashboardRequest());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in. Keeping those fields
    /// lets a message pass through this code and be written out again without losing data that only
    /// a newer schema understands.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DashboardRequest> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's schema by position, so index 0 must stay the first message type
    /// declared in the descriptor held by RenteroDashboardReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TordeVan.Dashboard.Ipc.RenteroDashboardReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Satisfies the IMessage interface by returning the same static descriptor, so
    /// reflection-based tools such as the JSON formatter see one schema per type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DashboardRequest() {
    }

    /// <summary>
    /// Makes a deep copy. Only the active case is copied, by calling that payload's own Clone. With
    /// RequestCase equal to None, nothing is copied and the new message stays empty apart from its
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DashboardRequest(DashboardRequest other) : this() {
      switch (other.RequestCase) {
        case RequestOneofCase.GetStatus:
          GetStatus = other.GetStatus.Clone();
          break;
        case RequestOneofCase.SetPairingProtection:
          SetPairingProtection = other.SetPairingProtection.Clone();
          break;
        case RequestOneofCase.RegeneratePairingCode:
          RegeneratePairingCode = other.RegeneratePairingCode.Clone();
          break;
        case RequestOneofCase.ForgetAllDevices:
          ForgetAllDevices = other.ForgetAllDevices.Clone();
          break;
        case RequestOneofCase.GetLogTail:
          GetLogTail = other.GetLogTail.Clone();
          break;
        case RequestOneofCase.GetLogFile:
          GetLogFile = other.GetLogFile.Clone();
          break;
        case RequestOneofCase.SetCameraSettings:
          SetCameraSettings = other.SetCameraSettings.Clone();
          break;
        case RequestOneofCase.SetCameraPreview:
          SetCameraPreview = other.SetCameraPreview.Clone();
          break;
        case RequestOneofCase.GetCameraFieldThumbnail:
          GetCameraFieldThumbnail = other.GetCameraFieldThumbnail.Clone();
          break;
        case RequestOneofCase.SetCameraMirror:
          SetCameraMirror = other.SetCameraMirror.Clone();
          break;
        case RequestOneofCase.SetCameraStandby:
          SetCameraStandby = other.SetCameraStandby.Clone();
          break;
      }

      // Unknown fields are cloned as well, so changes to the copy's unknown data do not reach the
      // source message.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DashboardRequest Clone() {
      // Delegates to the copy constructor, so a clone gets the same deep-copy rules as that
      // constructor.
      return new DashboardRequest(this);
    }

    /// <summary>Field number for the "get_status" field.</summary>
    public const int GetStatusFieldNumber = 1;
    /// <summary>
    /// Each payload property is a view onto the shared oneof storage. The getter returns null
    /// whenever another case is active, and the setter replaces any other payload. Assigning null
    /// clears the oneof entirely, setting the case back to None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.GetStatus GetStatus {
      get { return requestCase_ == RequestOneofCase.GetStatus ? (global::TordeVan.Dashboard.Ipc.GetStatus) request_ : null; }
      set {
        request_ = value;
        // Assigning a non-null GetStatus while SetCameraMirror was active discards the
        // SetCameraMirror payload, because both live in request_. After that, only GetStatus reads
        // back as non-null.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.GetStatus;
      }
    }

    /// <summary>Field number for the "set_pairing_protection" field.</summary>
    public const int SetPairingProtectionFieldNumber = 2;
    /// <summary>
    /// Same pattern as GetStatus, under field number 2. A null assignment resets RequestCase to
    /// None even if a different case was active before.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SetPairingProtection SetPairingProtection {
      get { return requestCase_ == RequestOneofCase.SetPairingProtection ? (global::TordeVan.Dashboard.Ipc.SetPairingProtection) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.SetPairingProtection;
      }
    }

    /// <summary>Field number for the "regenerate_pairing_code" field.</summary>
    public const int RegeneratePairingCodeFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.RegeneratePairingCode RegeneratePairingCode {
      get { return requestCase_ == RequestOneofCase.RegeneratePairingCode ? (global::TordeVan.Dashboard.Ipc.RegeneratePairingCode) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.RegeneratePairingCode;
      }
    }

    /// <summary>Field number for the "forget_all_devices" field.</summary>
    public const int ForgetAllDevicesFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.ForgetAllDevices ForgetAllDevices {
      get { return requestCase_ == RequestOneofCase.ForgetAllDevices ? (global::TordeVan.Dashboard.Ipc.ForgetAllDevices) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.ForgetAllDevices;
      }
    }

    /// <summary>Field number for the "get_log_tail" field.</summary>
    public const int GetLogTailFieldNumber = 5;
    /// <summary>
    /// Field number 5. Like every case, the getter casts request_ only after checking requestCase_,
    /// so the cast cannot meet a payload of another type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.GetLogTail GetLogTail {
      get { return requestCase_ == RequestOneofCase.GetLogTail ? (global::TordeVan.Dashboard.Ipc.GetLogTail) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.GetLogTail;
      }
    }

    /// <summary>Field number for the "get_log_file" field.</summary>
    public const int GetLogFileFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.GetLogFile GetLogFile {
      get { return requestCase_ == RequestOneofCase.GetLogFile ? (global::TordeVan.Dashboard.Ipc.GetLogFile) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.GetLogFile;
      }
    }

    /// <summary>Field number for the "set_camera_settings" field.</summary>
    public const int SetCameraSettingsFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SetCameraSettings SetCameraSettings {
      get { return requestCase_ == RequestOneofCase.SetCameraSettings ? (global::TordeVan.Dashboard.Ipc.SetCameraSettings) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.SetCameraSettings;
      }
    }

    /// <summary>Field number for the "set_camera_preview" field.</summary>
    public const int SetCameraPreviewFieldNumber = 8;
    /// <summary>
    /// Field number 8. Its setter follows the same replace-or-clear rule as every other case
    /// property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SetCameraPreview SetCameraPreview {
      get { return requestCase_ == RequestOneofCase.SetCameraPreview ? (global::TordeVan.Dashboard.Ipc.SetCameraPreview) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.SetCameraPreview;
      }
    }

    /// <summary>Field number for the "get_camera_field_thumbnail" field.</summary>
    public const int GetCameraFieldThumbnailFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail GetCameraFieldThumbnail {
      get { return requestCase_ == RequestOneofCase.GetCameraFieldThumbnail ? (global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.GetCameraFieldThumbnail;
      }
    }

    /// <summary>Field number for the "set_camera_mirror" field.</summary>
    public const int SetCameraMirrorFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SetCameraMirror SetCameraMirror {
      get { return requestCase_ == RequestOneofCase.SetCameraMirror ? (global::TordeVan.Dashboard.Ipc.SetCameraMirror) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.SetCameraMirror;
      }
    }

    /// <summary>Field number for the "set_camera_standby" field.</summary>
    public const int SetCameraStandbyFieldNumber = 11;
    /// <summary>
    /// Field number 11, the highest in the oneof, so every tag in this message fits in one byte.
    /// Serialization and CalculateSize rely on that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TordeVan.Dashboard.Ipc.SetCameraStandby SetCameraStandby {
      get { return requestCase_ == RequestOneofCase.SetCameraStandby ? (global::TordeVan.Dashboard.Ipc.SetCameraStandby) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.SetCameraStandby;
      }
    }

    /// <summary>
    /// Holds whichever payload is active, typed as object. requestCase_ says how to cast it, and
    /// the two fields must always be updated together.
    /// </summary>
    private object request_;
    /// <summary>Enum of possible cases for the "request" oneof.</summary>
    public enum RequestOneofCase {
      /// <summary>
      /// None means no payload is set. Every other value equals the protobuf field number of its
      /// case, so RequestCase also identifies the wire field.
      /// </summary>
      None = 0,
      GetStatus = 1,
      SetPairingProtection = 2,
      RegeneratePairingCode = 3,
      ForgetAllDevices = 4,
      GetLogTail = 5,
      GetLogFile = 6,
      SetCameraSettings = 7,
      SetCameraPreview = 8,
      GetCameraFieldThumbnail = 9,
      SetCameraMirror = 10,
      SetCameraStandby = 11,
    }
    /// <summary>
    /// A new message starts with no active case, so every payload property reads as null until one
    /// is assigned or parsed.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestOneofCase RequestCase {
      get { return requestCase_; }
    }

    /// <summary>
    /// Resets both halves of the oneof, leaving the message as if no payload had been set. Unknown
    /// fields are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRequest() {
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The 'as' cast yields null for objects of any other type, and the typed overload then
      // returns false.
      return Equals(other as DashboardRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DashboardRequest other) {
      // A null argument is never equal. An identical reference skips the field comparisons.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive properties read as null on both sides, and object.Equals treats two nulls as
      // equal. In practice only the active payloads are compared, by value, through their own
      // Equals.
      if (!object.Equals(GetStatus, other.GetStatus)) return false;
      if (!object.Equals(SetPairingProtection, other.SetPairingProtection)) return false;
      if (!object.Equals(RegeneratePairingCode, other.RegeneratePairingCode)) return false;
      if (!object.Equals(ForgetAllDevices, other.ForgetAllDevices)) return false;
      if (!object.Equals(GetLogTail, other.GetLogTail)) return false;
      if (!object.Equals(GetLogFile, other.GetLogFile)) return false;
      if (!object.Equals(SetCameraSettings, other.SetCameraSettings)) return false;
      if (!object.Equals(SetCameraPreview, other.SetCameraPreview)) return false;
      if (!object.Equals(GetCameraFieldThumbnail, other.GetCameraFieldThumbnail)) return false;
      if (!object.Equals(SetCameraMirror, other.SetCameraMirror)) return false;
      if (!object.Equals(SetCameraStandby, other.SetCameraStandby)) return false;
      // Checked separately so that two messages with no payload match only when both are None.
      if (RequestCase != other.RequestCase) return false;
      // Unknown fields count toward equality, so two messages with the same known payload but
      // different unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the active payload's hash, keeping it consistent with
      // Equals: equal messages always produce equal hashes.
      int hash = 1;
      if (requestCase_ == RequestOneofCase.GetStatus) hash ^= GetStatus.GetHashCode();
      if (requestCase_ == RequestOneofCase.SetPairingProtection) hash ^= SetPairingProtection.GetHashCode();
      if (requestCase_ == RequestOneofCase.RegeneratePairingCode) hash ^= RegeneratePairingCode.GetHashCode();
      if (requestCase_ == RequestOneofCase.ForgetAllDevices) hash ^= ForgetAllDevices.GetHashCode();
      if (requestCase_ == RequestOneofCase.GetLogTail) hash ^= GetLogTail.GetHashCode();
      if (requestCase_ == RequestOneofCase.GetLogFile) hash ^= GetLogFile.GetHashCode();
      if (requestCase_ == RequestOneofCase.SetCameraSettings) hash ^= SetCameraSettings.GetHashCode();
      if (requestCase_ == RequestOneofCase.SetCameraPreview) hash ^= SetCameraPreview.GetHashCode();
      if (requestCase_ == RequestOneofCase.GetCameraFieldThumbnail) hash ^= GetCameraFieldThumbnail.GetHashCode();
      if (requestCase_ == RequestOneofCase.SetCameraMirror) hash ^= SetCameraMirror.GetHashCode();
      if (requestCase_ == RequestOneofCase.SetCameraStandby) hash ^= SetCameraStandby.GetHashCode();
      // Mixing in the case number makes two different cases that hold equally hashing payloads
      // less likely to collide. For example, case 2 versus case 4 changes the result by 2 XOR 4.
      hash ^= (int) requestCase_;
      // Unknown fields take part in the hash only when present, matching their role in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON through the protobuf diagnostic formatter, which is meant for
      // logging and debugging rather than a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based writer, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is (field number << 3) | 2, where wire type 2 means length-delimited. Field
      // 1 gives 8 + 2 = 10. At most one of these blocks runs, because requestCase_ holds one
      // value.
      if (requestCase_ == RequestOneofCase.GetStatus) {
        output.WriteRawTag(10);
        // WriteMessage writes the payload's length prefix before its bytes, so the reader knows
        // where the nested message ends.
        output.WriteMessage(GetStatus);
      }
      if (requestCase_ == RequestOneofCase.SetPairingProtection) {
        output.WriteRawTag(18);
        output.WriteMessage(SetPairingProtection);
      }
      if (requestCase_ == RequestOneofCase.RegeneratePairingCode) {
        output.WriteRawTag(26);
        output.WriteMessage(RegeneratePairingCode);
      }
      if (requestCase_ == RequestOneofCase.ForgetAllDevices) {
        output.WriteRawTag(34);
        output.WriteMessage(ForgetAllDevices);
      }
      if (requestCase_ == RequestOneofCase.GetLogTail) {
        output.WriteRawTag(42);
        output.WriteMessage(GetLogTail);
      }
      if (requestCase_ == RequestOneofCase.GetLogFile) {
        output.WriteRawTag(50);
        output.WriteMessage(GetLogFile);
      }
      if (requestCase_ == RequestOneofCase.SetCameraSettings) {
        output.WriteRawTag(58);
        output.WriteMessage(SetCameraSettings);
      }
      if (requestCase_ == RequestOneofCase.SetCameraPreview) {
        output.WriteRawTag(66);
        output.WriteMessage(SetCameraPreview);
      }
      if (requestCase_ == RequestOneofCase.GetCameraFieldThumbnail) {
        output.WriteRawTag(74);
        output.WriteMessage(GetCameraFieldThumbnail);
      }
      if (requestCase_ == RequestOneofCase.SetCameraMirror) {
        output.WriteRawTag(82);
        output.WriteMessage(SetCameraMirror);
      }
      if (requestCase_ == RequestOneofCase.SetCameraStandby) {
        // Field 11 gives 88 + 2 = 90. A field number above 15 would need a two-byte tag, and
        // CalculateSize below would then undercount.
        output.WriteRawTag(90);
        output.WriteMessage(SetCameraStandby);
      }
      // Unknown fields go after the known payload, preserving data read from a newer schema.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The sum must match exactly what InternalWriteTo emits, because callers may size a buffer
      // from it before writing.
      int size = 0;
      if (requestCase_ == RequestOneofCase.GetStatus) {
        // The 1 counts the single tag byte. ComputeMessageSize adds the payload's length prefix
        // and body. For example, a 3-byte payload costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetStatus);
      }
      if (requestCase_ == RequestOneofCase.SetPairingProtection) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetPairingProtection);
      }
      if (requestCase_ == RequestOneofCase.RegeneratePairingCode) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegeneratePairingCode);
      }
      if (requestCase_ == RequestOneofCase.ForgetAllDevices) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ForgetAllDevices);
      }
      if (requestCase_ == RequestOneofCase.GetLogTail) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetLogTail);
      }
      if (requestCase_ == RequestOneofCase.GetLogFile) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetLogFile);
      }
      if (requestCase_ == RequestOneofCase.SetCameraSettings) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetCameraSettings);
      }
      if (requestCase_ == RequestOneofCase.SetCameraPreview) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetCameraPreview);
      }
      if (requestCase_ == RequestOneofCase.GetCameraFieldThumbnail) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetCameraFieldThumbnail);
      }
      if (requestCase_ == RequestOneofCase.SetCameraMirror) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetCameraMirror);
      }
      if (requestCase_ == RequestOneofCase.SetCameraStandby) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetCameraStandby);
      }
      // Unknown fields add their own encoded size, mirroring the write order above.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DashboardRequest other) {
      // Merging from null is a no-op, so callers need not check first.
      if (other == null) {
        return;
      }
      // Only the source's active case matters. With RequestCase equal to None, the source
      // contributes only its unknown fields.
      switch (other.RequestCase) {
        case RequestOneofCase.GetStatus:
          // When this message holds the same case, the existing payload is merged field by field.
          // When it holds another case or none, the getter reads null, so a new payload is
          // created, replacing whatever was active.
          if (GetStatus == null) {
            GetStatus = new global::TordeVan.Dashboard.Ipc.GetStatus();
          }
          // The source payload is merged into this message's own instance rather than assigned, so
          // the two messages do not end up sharing one payload object.
          GetStatus.MergeFrom(other.GetStatus);
          break;
        case RequestOneofCase.SetPairingProtection:
          if (SetPairingProtection == null) {
            SetPairingProtection = new global::TordeVan.Dashboard.Ipc.SetPairingProtection();
          }
          SetPairingProtection.MergeFrom(other.SetPairingProtection);
          break;
        case RequestOneofCase.RegeneratePairingCode:
          if (RegeneratePairingCode == null) {
            RegeneratePairingCode = new global::TordeVan.Dashboard.Ipc.RegeneratePairingCode();
          }
          RegeneratePairingCode.MergeFrom(other.RegeneratePairingCode);
          break;
        case RequestOneofCase.ForgetAllDevices:
          if (ForgetAllDevices == null) {
            ForgetAllDevices = new global::TordeVan.Dashboard.Ipc.ForgetAllDevices();
          }
          ForgetAllDevices.MergeFrom(other.ForgetAllDevices);
          break;
        case RequestOneofCase.GetLogTail:
          if (GetLogTail == null) {
            GetLogTail = new global::TordeVan.Dashboard.Ipc.GetLogTail();
          }
          GetLogTail.MergeFrom(other.GetLogTail);
          break;
        case RequestOneofCase.GetLogFile:
          if (GetLogFile == null) {
            GetLogFile = new global::TordeVan.Dashboard.Ipc.GetLogFile();
          }
          GetLogFile.MergeFrom(other.GetLogFile);
          break;
        case RequestOneofCase.SetCameraSettings:
          if (SetCameraSettings == null) {
            SetCameraSettings = new global::TordeVan.Dashboard.Ipc.SetCameraSettings();
          }
          SetCameraSettings.MergeFrom(other.SetCameraSettings);
          break;
        case RequestOneofCase.SetCameraPreview:
          if (SetCameraPreview == null) {
            SetCameraPreview = new global::TordeVan.Dashboard.Ipc.SetCameraPreview();
          }
          SetCameraPreview.MergeFrom(other.SetCameraPreview);
          break;
        case RequestOneofCase.GetCameraFieldThumbnail:
          if (GetCameraFieldThumbnail == null) {
            GetCameraFieldThumbnail = new global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail();
          }
          GetCameraFieldThumbnail.MergeFrom(other.GetCameraFieldThumbnail);
          break;
        case RequestOneofCase.SetCameraMirror:
          if (SetCameraMirror == null) {
            SetCameraMirror = new global::TordeVan.Dashboard.Ipc.SetCameraMirror();
          }
          SetCameraMirror.MergeFrom(other.SetCameraMirror);
          break;
        case RequestOneofCase.SetCameraStandby:
          if (SetCameraStandby == null) {
            SetCameraStandby = new global::TordeVan.Dashboard.Ipc.SetCameraStandby();
          }
          SetCameraStandby.MergeFrom(other.SetCameraStandby);
          break;
      }

      // Unrecognized fields from the source are appended to this message's set, which is created
      // if it was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Entry point for stream parsing. It delegates to the buffer-based reader, which drives
      // InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop normally.
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group. Returning here lets an enclosing group reader
        // resume at the right place instead of treating the marker as a field.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          default:
            // Any tag not listed below is kept rather than dropped. That includes a known field
            // number sent with the wrong wire type, for example field 1 as a varint, tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is field 1, length-delimited.
          case 10: {
            global::TordeVan.Dashboard.Ipc.GetStatus subBuilder = new global::TordeVan.Dashboard.Ipc.GetStatus();
            // If the same field appears twice in the input, the second occurrence merges into the
            // first, as protobuf requires for embedded messages. If a different case was active,
            // the fresh builder replaces it, so the last case on the wire wins.
            if (requestCase_ == RequestOneofCase.GetStatus) {
              subBuilder.MergeFrom(GetStatus);
            }
            // Reads the length prefix and parses exactly that many bytes into the builder.
            // Truncated or malformed input makes the library throw before the assignment below.
            input.ReadMessage(subBuilder);
            // Assigning through the property sets requestCase_ too, keeping the oneof pair
            // consistent after parsing.
            GetStatus = subBuilder;
            break;
          }
          // Tag 18 is field 2. The same merge-or-replace rule applies to this case and to all
          // later cases.
          case 18: {
            global::TordeVan.Dashboard.Ipc.SetPairingProtection subBuilder = new global::TordeVan.Dashboard.Ipc.SetPairingProtection();
            if (requestCase_ == RequestOneofCase.SetPairingProtection) {
              subBuilder.MergeFrom(SetPairingProtection);
            }
            input.ReadMessage(subBuilder);
            SetPairingProtection = subBuilder;
            break;
          }
          case 26: {
            global::TordeVan.Dashboard.Ipc.RegeneratePairingCode subBuilder = new global::TordeVan.Dashboard.Ipc.RegeneratePairingCode();
            if (requestCase_ == RequestOneofCase.RegeneratePairingCode) {
              subBuilder.MergeFrom(RegeneratePairingCode);
            }
            input.ReadMessage(subBuilder);
            RegeneratePairingCode = subBuilder;
            break;
          }
          case 34: {
            global::TordeVan.Dashboard.Ipc.ForgetAllDevices subBuilder = new global::TordeVan.Dashboard.Ipc.ForgetAllDevices();
            if (requestCase_ == RequestOneofCase.ForgetAllDevices) {
              subBuilder.MergeFrom(ForgetAllDevices);
            }
            input.ReadMessage(subBuilder);
            ForgetAllDevices = subBuilder;
            break;
          }
          // Tag 42 is field 5, (5 << 3) | 2.
          case 42: {
            global::TordeVan.Dashboard.Ipc.GetLogTail subBuilder = new global::TordeVan.Dashboard.Ipc.GetLogTail();
            if (requestCase_ == RequestOneofCase.GetLogTail) {
              subBuilder.MergeFrom(GetLogTail);
            }
            input.ReadMessage(subBuilder);
            GetLogTail = subBuilder;
            break;
          }
          case 50: {
            global::TordeVan.Dashboard.Ipc.GetLogFile subBuilder = new global::TordeVan.Dashboard.Ipc.GetLogFile();
            if (requestCase_ == RequestOneofCase.GetLogFile) {
              subBuilder.MergeFrom(GetLogFile);
            }
            input.ReadMessage(subBuilder);
            GetLogFile = subBuilder;
            break;
          }
          case 58: {
            global::TordeVan.Dashboard.Ipc.SetCameraSettings subBuilder = new global::TordeVan.Dashboard.Ipc.SetCameraSettings();
            if (requestCase_ == RequestOneofCase.SetCameraSettings) {
              subBuilder.MergeFrom(SetCameraSettings);
            }
            input.ReadMessage(subBuilder);
            SetCameraSettings = subBuilder;
            break;
          }
          case 66: {
            global::TordeVan.Dashboard.Ipc.SetCameraPreview subBuilder = new global::TordeVan.Dashboard.Ipc.SetCameraPreview();
            if (requestCase_ == RequestOneofCase.SetCameraPreview) {
              subBuilder.MergeFrom(SetCameraPreview);
            }
            input.ReadMessage(subBuilder);
            SetCameraPreview = subBuilder;
            break;
          }
          // Tag 74 is field 9, (9 << 3) | 2.
          case 74: {
            global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail subBuilder = new global::TordeVan.Dashboard.Ipc.GetCameraFieldThumbnail();
            if (requestCase_ == RequestOneofCase.GetCameraFieldThumbnail) {
              subBuilder.MergeFrom(GetCameraFieldThumbnail);
            }
            input.ReadMessage(subBuilder);
            GetCameraFieldThumbnail = subBuilder;
            break;
          }
          case 82: {
            global::TordeVan.Dashboard.Ipc.SetCameraMirror subBuilder = new global::TordeVan.Dashboard.Ipc.SetCameraMirror();
            if (requestCase_ == RequestOneofCase.SetCameraMirror) {
              subBuilder.MergeFrom(SetCameraMirror);
            }
            input.ReadMessage(subBuilder);
            SetCameraMirror = subBuilder;
            break;
          }
          // Tag 90 is field 11, the last case. Any higher field number reaches the default branch
          // and is stored as unknown.
          case 90: {
            global::TordeVan.Dashboard.Ipc.SetCameraStandby subBuilder = new global::TordeVan.Dashboard.Ipc.SetCameraStandby();
            if (requestCase_ == RequestOneofCase.SetCameraStandby) {
              subBuilder.MergeFrom(SetCameraStandby);
            }
            input.ReadMessage(subBuilder);
            SetCameraStandby = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
