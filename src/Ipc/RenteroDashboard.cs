/*
 * Defines three protobuf message classes for the dashboard's IPC channel: ForgetAllDevices, which
 * declares no fields and carries only unknown fields; DashboardResponse, which holds at most one
 * of five sub-messages in a oneof; and LogFileInfo, which carries two strings. Every class
 * serializes along the same path: WriteTo calls WriteRawMessage, which reaches InternalWriteTo
 * through IBufferMessage. Every class parses along a matching path: MergeFrom(CodedInputStream)
 * calls ReadRawMessage, which reaches InternalMergeFrom and loops over wire tags. CalculateSize
 * must produce exactly the byte count that InternalWriteTo emits. Fields with unrecognized tags
 * are kept in an UnknownFieldSet so that they survive a read and rewrite.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace TordeVan.Dashboard.Ipc
{
    /// <summary>
    /// ForgetAllDevices declares no fields of its own, so its whole state is the unknown field set.
    /// A freshly constructed instance therefore serializes to zero bytes, and two instances are
    /// equal exactly when their unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class ForgetAllDevices : pb::IMessage<ForgetAllDevices>, pb::IBufferMessage
    {
        /// <summary>
        /// One static parser is shared by all callers. Its factory lambda creates a blank instance,
        /// which the parser then fills through MergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<ForgetAllDevices> _parser = new pb::MessageParser<ForgetAllDevices>(() => new ForgetAllDevices());
        /// <summary>
        /// Stays null until a field with an unrecognized tag is read or merged in. Every method
        /// below checks for null instead of allocating an empty set.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<ForgetAllDevices> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 6 into the message list of the reflection file descriptor. It must stay in
            // step with the order of messages in that descriptor, or reflection and JSON
            // formatting would describe the wrong message.
            get { return RenteroDashboardReflection.Descriptor.MessageTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ForgetAllDevices()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ForgetAllDevices(ForgetAllDevices other) : this()
        {
            // UnknownFieldSet.Clone gives the copy its own set, so later merges into the copy
            // leave the source untouched.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ForgetAllDevices Clone()
        {
            return new ForgetAllDevices(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as ForgetAllDevices);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(ForgetAllDevices other)
        {
            // A null argument compares unequal, and the same reference short-circuits to true.
            // Otherwise only the unknown field sets decide, and object.Equals treats two null sets
            // as equal.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in the unknown fields only when they are present. All
            // empty instances therefore share hash 1, which matches Equals treating them as equal.
            int hash = 1;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // JsonFormatter renders the message as diagnostic JSON, and that string also feeds the
            // DebuggerDisplay attribute on the class.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // WriteRawMessage passes control to InternalWriteTo below through IBufferMessage.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Only unknown fields are written. With none present the output is empty, which
            // matches CalculateSize returning 0.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Must agree byte for byte with InternalWriteTo, because a caller can use this size to
            // size a buffer or a length prefix.
            int size = 0;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(ForgetAllDevices other)
        {
            // Merging null does nothing. Otherwise the other message's unknown fields are appended
            // to this one's.
            if (other == null)
            {
                return;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // ReadRawMessage passes control to InternalMergeFrom below.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            // ReadTag returns 0 at the end of the input, which ends the loop. A tag whose low
            // three bits are 4 is a protobuf end-group marker and ends this message when it is
            // read as a group. Because no fields are declared, every other tag is stored as an
            // unknown field.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
        }
    }

    /// <summary>
    /// DashboardResponse holds at most one of five sub-messages in the oneof named response. The
    /// value is stored as an object in response_, and responseCase_ records which member it is.
    /// Setting any of the five properties replaces whatever was set before.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class DashboardResponse : pb::IMessage<DashboardResponse>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<DashboardResponse> _parser = new pb::MessageParser<DashboardResponse>(() => new DashboardResponse());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// The wire tag for each member is (field number &lt;&lt; 3) | 2, since sub-messages are
        /// length-delimited. For example, Status is field 1, giving tag 10, and
        /// CameraFieldThumbnail is field 5, giving (5 &lt;&lt; 3) | 2 = 42.
        /// </summary>
        public const int StatusFieldNumber = 1;
        public const int AckFieldNumber = 2;
        public const int LogTailFieldNumber = 3;
        public const int LogFileFieldNumber = 4;
        public const int CameraFieldThumbnailFieldNumber = 5;

        /// <summary>
        /// response_ only has meaning together with responseCase_. The two fields must always
        /// change together, as the setters and ClearResponse do.
        /// </summary>
        private object response_;
        private ResponseOneofCase responseCase_ = ResponseOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<DashboardResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 7 into the same descriptor message list. It must match that descriptor's
            // order.
            get { return RenteroDashboardReflection.Descriptor.MessageTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DashboardResponse()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DashboardResponse(DashboardResponse other) : this()
        {
            // Deep-clones only the active member. When the case is None, nothing matches and both
            // oneof fields keep their defaults.
            switch (other.ResponseCase)
            {
                case ResponseOneofCase.Status:
                    Status = other.Status.Clone();
                    break;
                case ResponseOneofCase.Ack:
                    Ack = other.Ack.Clone();
                    break;
                case ResponseOneofCase.LogTail:
                    LogTail = other.LogTail.Clone();
                    break;
                case ResponseOneofCase.LogFile:
                    LogFile = other.LogFile.Clone();
                    break;
                case ResponseOneofCase.CameraFieldThumbnail:
                    CameraFieldThumbnail = other.CameraFieldThumbnail.Clone();
                    break;
            }
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DashboardResponse Clone()
        {
            return new DashboardResponse(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TordeVan.Dashboard.Ipc.Status Status
        {
            // The getter returns null whenever Status is not the active case, so reading an
            // inactive member never fails a cast.
            get { return responseCase_ == ResponseOneofCase.Status ? (global::TordeVan.Dashboard.Ipc.Status)response_ : null; }
            set
            {
                // Assigning null clears the whole oneof, not just this member. For example,
                // setting Ack = null while Status is active leaves response_ null and the case
                // None, so Status is lost.
                response_ = value;
                responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.Status;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TordeVan.Dashboard.Ipc.Ack Ack
        {
            // Follows the same pattern as Status: Ack is non-null only when its case is active,
            // and setting it to null clears the oneof.
            get { return responseCase_ == ResponseOneofCase.Ack ? (global::TordeVan.Dashboard.Ipc.Ack)response_ : null; }
            set
            {
                response_ = value;
                responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.Ack;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TordeVan.Dashboard.Ipc.LogTail LogTail
        {
            // Same oneof pattern, here for LogTail.
            get { return responseCase_ == ResponseOneofCase.LogTail ? (global::TordeVan.Dashboard.Ipc.LogTail)response_ : null; }
            set
            {
                response_ = value;
                responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.LogTail;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TordeVan.Dashboard.Ipc.LogFileInfo LogFile
        {
            // Same oneof pattern. The member is named LogFile, but its type is LogFileInfo.
            get { return responseCase_ == ResponseOneofCase.LogFile ? (global::TordeVan.Dashboard.Ipc.LogFileInfo)response_ : null; }
            set
            {
                response_ = value;
                responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.LogFile;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail CameraFieldThumbnail
        {
            // Same oneof pattern, here for field 5.
            get { return responseCase_ == ResponseOneofCase.CameraFieldThumbnail ? (global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail)response_ : null; }
            set
            {
                response_ = value;
                responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.CameraFieldThumbnail;
            }
        }

        /// <summary>
        /// Each enum value equals the member's field number, and None = 0 means that no member is
        /// set. GetHashCode mixes this integer into the hash.
        /// </summary>
        public enum ResponseOneofCase
        {
            None = 0,
            Status = 1,
            Ack = 2,
            LogTail = 3,
            LogFile = 4,
            CameraFieldThumbnail = 5,
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ResponseOneofCase ResponseCase
        {
            get { return responseCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearResponse()
        {
            // Resets both fields together so the case and the stored value never disagree.
            responseCase_ = ResponseOneofCase.None;
            response_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as DashboardResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DashboardResponse other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Each comparison goes through a getter, and an inactive getter returns null. A member
            // that is unset on both sides therefore compares as null against null. After that, the
            // case and the unknown fields must also match.
            if (!object.Equals(Status, other.Status)) return false;
            if (!object.Equals(Ack, other.Ack)) return false;
            if (!object.Equals(LogTail, other.LogTail)) return false;
            if (!object.Equals(LogFile, other.LogFile)) return false;
            if (!object.Equals(CameraFieldThumbnail, other.CameraFieldThumbnail)) return false;
            if (ResponseCase != other.ResponseCase) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // The hash is the XOR of the active member's hash, the case number and the unknown
            // fields. For example, with Ack active and no unknown fields, it is 1 ^
            // Ack.GetHashCode() ^ 2.
            int hash = 1;
            if (responseCase_ == ResponseOneofCase.Status) hash ^= Status.GetHashCode();
            if (responseCase_ == ResponseOneofCase.Ack) hash ^= Ack.GetHashCode();
            if (responseCase_ == ResponseOneofCase.LogTail) hash ^= LogTail.GetHashCode();
            if (responseCase_ == ResponseOneofCase.LogFile) hash ^= LogFile.GetHashCode();
            if (responseCase_ == ResponseOneofCase.CameraFieldThumbnail) hash ^= CameraFieldThumbnail.GetHashCode();
            hash ^= (int)responseCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // At most one of these blocks runs, because only one case can be active. Each block
            // writes a single tag byte, then WriteMessage writes the length prefix and body.
            // Unknown fields are appended last.
            if (responseCase_ == ResponseOneofCase.Status)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Status);
            }
            if (responseCase_ == ResponseOneofCase.Ack)
            {
                output.WriteRawTag(18);
                output.WriteMessage(Ack);
            }
            if (responseCase_ == ResponseOneofCase.LogTail)
            {
                output.WriteRawTag(26);
                output.WriteMessage(LogTail);
            }
            if (responseCase_ == ResponseOneofCase.LogFile)
            {
                output.WriteRawTag(34);
                output.WriteMessage(LogFile);
            }
            if (responseCase_ == ResponseOneofCase.CameraFieldThumbnail)
            {
                output.WriteRawTag(42);
                output.WriteMessage(CameraFieldThumbnail);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Each active member costs 1 byte for its tag, since every tag here is below 128 and
            // fits in one varint byte. ComputeMessageSize adds the length prefix plus the body.
            // This must stay in step with InternalWriteTo.
            int size = 0;
            if (responseCase_ == ResponseOneofCase.Status)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Status);
            }
            if (responseCase_ == ResponseOneofCase.Ack)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ack);
            }
            if (responseCase_ == ResponseOneofCase.LogTail)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogTail);
            }
            if (responseCase_ == ResponseOneofCase.LogFile)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogFile);
            }
            if (responseCase_ == ResponseOneofCase.CameraFieldThumbnail)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraFieldThumbnail);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DashboardResponse other)
        {
            if (other == null)
            {
                return;
            }
            // If the other message has an active member, it is merged into this message's member
            // of the same type. If this message holds a different member, that getter returns
            // null, so a fresh instance replaces the old member. For example, when this message
            // holds Ack and the other holds Status, the result holds only Status. When the other
            // message's case is None, the oneof is left untouched and only the unknown fields
            // merge.
            switch (other.ResponseCase)
            {
                case ResponseOneofCase.Status:
                    if (Status == null)
                    {
                        Status = new global::TordeVan.Dashboard.Ipc.Status();
                    }
                    Status.MergeFrom(other.Status);
                    break;
                case ResponseOneofCase.Ack:
                    if (Ack == null)
                    {
                        Ack = new global::TordeVan.Dashboard.Ipc.Ack();
                    }
                    Ack.MergeFrom(other.Ack);
                    break;
                case ResponseOneofCase.LogTail:
                    if (LogTail == null)
                    {
                        LogTail = new global::TordeVan.Dashboard.Ipc.LogTail();
                    }
                    LogTail.MergeFrom(other.LogTail);
                    break;
                case ResponseOneofCase.LogFile:
                    if (LogFile == null)
                    {
                        LogFile = new global::TordeVan.Dashboard.Ipc.LogFileInfo();
                    }
                    LogFile.MergeFrom(other.LogFile);
                    break;
                case ResponseOneofCase.CameraFieldThumbnail:
                    if (CameraFieldThumbnail == null)
                    {
                        CameraFieldThumbnail = new global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail();
                    }
                    CameraFieldThumbnail.MergeFrom(other.CameraFieldThumbnail);
                    break;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            // For each known tag, the parser builds a new sub-message. If the same member is
            // already active, its current value is merged in first, so repeated occurrences of one
            // field on the wire combine. The parser then reads the length-delimited body and
            // assigns the result, which also switches the case. A tag for a different member
            // replaces the earlier member, and the last one read wins.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        // Tags this type does not know are kept rather than dropped, so rewriting
                        // the message preserves them.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        // Tag 10 is field 1, Status. The blocks for tags 18, 26, 34 and 42 repeat
                        // this shape for fields 2 to 5.
                        var subBuilder = new global::TordeVan.Dashboard.Ipc.Status();
                        if (responseCase_ == ResponseOneofCase.Status)
                        {
                            subBuilder.MergeFrom(Status);
                        }
                        input.ReadMessage(subBuilder);
                        Status = subBuilder;
                        break;
                    }
                    case 18:
                    {
                        var subBuilder = new global::TordeVan.Dashboard.Ipc.Ack();
                        if (responseCase_ == ResponseOneofCase.Ack)
                        {
                            subBuilder.MergeFrom(Ack);
                        }
                        input.ReadMessage(subBuilder);
                        Ack = subBuilder;
                        break;
                    }
                    case 26:
                    {
                        var subBuilder = new global::TordeVan.Dashboard.Ipc.LogTail();
                        if (responseCase_ == ResponseOneofCase.LogTail)
                        {
                            subBuilder.MergeFrom(LogTail);
                        }
                        input.ReadMessage(subBuilder);
                        LogTail = subBuilder;
                        break;
                    }
                    case 34:
                    {
                        var subBuilder = new global::TordeVan.Dashboard.Ipc.LogFileInfo();
                        if (responseCase_ == ResponseOneofCase.LogFile)
                        {
                            subBuilder.MergeFrom(LogFile);
                        }
                        input.ReadMessage(subBuilder);
                        LogFile = subBuilder;
                        break;
                    }
                    case 42:
                    {
                        var subBuilder = new global::TordeVan.Dashboard.Ipc.CameraFieldThumbnail();
                        if (responseCase_ == ResponseOneofCase.CameraFieldThumbnail)
                        {
                            subBuilder.MergeFrom(CameraFieldThumbnail);
                        }
                        input.ReadMessage(subBuilder);
                        CameraFieldThumbnail = subBuilder;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// LogFileInfo carries two strings that default to "" and can never be null. An empty string
    /// counts as unset: it is not written, hashed or merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class LogFileInfo : pb::IMessage<LogFileInfo>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<LogFileInfo> _parser = new pb::MessageParser<LogFileInfo>(() => new LogFileInfo());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// As length-delimited strings these fields use tags 10 and 18.
        /// </summary>
        public const int DirectoryFieldNumber = 1;
        public const int CurrentFileFieldNumber = 2;

        private string directory_ = "";
        private string currentFile_ = "";

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<LogFileInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 8 into the descriptor message list. It must match that descriptor's order.
            get { return RenteroDashboardReflection.Descriptor.MessageTypes[8]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogFileInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogFileInfo(LogFileInfo other) : this()
        {
            // Strings are immutable, so copying the references is a full copy.
            directory_ = other.directory_;
            currentFile_ = other.currentFile_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogFileInfo Clone()
        {
            return new LogFileInfo(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Directory
        {
            get { return directory_; }
            // CheckNotNull throws ArgumentNullException on null. That keeps the invariant the
            // other methods rely on, since they read Length with no null check.
            set { directory_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CurrentFile
        {
            get { return currentFile_; }
            // Same non-null rule as Directory.
            set { currentFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as LogFileInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LogFileInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The string != operator compares ordinally, so values that differ only in case or
            // normalization count as different.
            if (Directory != other.Directory) return false;
            if (CurrentFile != other.CurrentFile) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty strings add nothing to the hash, just as they add nothing to the serialized
            // bytes.
            if (Directory.Length != 0) hash ^= Directory.GetHashCode();
            if (CurrentFile.Length != 0) hash ^= CurrentFile.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Fields are written in field-number order, and only when non-empty. For example,
            // Directory "logs" becomes byte 10, a length byte of 4, then the 4 UTF-8 bytes.
            if (Directory.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Directory);
            }
            if (CurrentFile.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(CurrentFile);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            // Continuing that example, "logs" costs 1 tag byte plus ComputeStringSize's 1 length
            // byte and 4 data bytes, 6 in total. A non-ASCII string costs more than its Length,
            // because the size counts UTF-8 bytes.
            if (Directory.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Directory);
            }
            if (CurrentFile.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentFile);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LogFileInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-empty strings from the other message overwrite these fields. A merge can
            // therefore never clear a field back to "".
            if (other.Directory.Length != 0)
            {
                Directory = other.Directory;
            }
            if (other.CurrentFile.Length != 0)
            {
                CurrentFile = other.CurrentFile;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            // Tags 10 and 18 are read as UTF-8 strings, and a later occurrence of the same tag
            // overwrites an earlier one. Any other tag is kept as an unknown field, and wire type
            // 4 ends the message the same way as in the other parsers.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        Directory = input.ReadString();
                        break;
                    case 18:
                        CurrentFile = input.ReadString();
                        break;
                }
            }
        }
    }
}
