/*
 * Converts the chat protocol's data objects and packets to and from the protocol buffers wire
 * format as a protobuf-net TypeModel. The library gets a type's integer key from GetKeyImpl, then
 * passes it to Serialize or Deserialize, whose switches cast the value and call the matching Write
 * or Read overload. Message writers emit only fields that differ from zero, null or the enum
 * default, and nest children as length-delimited sub-items. Readers loop over field headers,
 * create their target on first need, skip unknown fields and return an instance even for empty
 * input. Keys in knownTypes and both switches must stay aligned.
 */
#pragma warning disable CS0108, CS1591, CS0612, CS3021, IDE1006
/// <summary>
/// Holds no instance state: every Write and Read overload is static, and the only shared data is
/// knownTypes, which its static initializer fills once and GetKeyImpl afterwards only reads. The
/// three overrides near the end are the entry points the library calls. The typed overloads call
/// each other directly when one object nests another, as ChatMessage does with its entries and the
/// message packets do with ChatMessage.
/// </summary>
public sealed class ProtoData : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps each supported type to the integer key that Serialize and Deserialize switch on; for
    /// example typeof(LoginPacket) gives 10, which selects the LoginPacket overloads. The keys run
    /// without gaps from 0 to 25, so the initial capacity of 26 matches the entry count exactly. A
    /// type missing here gets -1 from GetKeyImpl, so adding a type means adding an entry here and a
    /// case with the same number to both switches. Lookups match the exact Type object, so a
    /// subclass of a listed type has no key of its own.
    /// </summary>
    private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(26)
    {
        {typeof(object), 0},
        {typeof(global::ChatSenderInfo), 1},
        {typeof(global::ChatTextData), 2},
        {typeof(global::ChatMediaData), 3},
        {typeof(global::ChatShared.ChatMessage), 4},
        {typeof(global::ChatShared.ChatMessageEntry), 5},
        {typeof(global::ChatShared.Packets.GetChannelPacket), 6},
        {typeof(global::ChatShared.Packets.GetChannelReplyPacket), 7},
        {typeof(global::ChatShared.Packets.JoinChannelPacket), 8},
        {typeof(global::ChatShared.Packets.LeaveChannelPacket), 9},
        {typeof(global::ChatShared.Packets.LoginPacket), 10},
        {typeof(global::ChatShared.Packets.LoginReplyPacket), 11},
        {typeof(global::ChatShared.Packets.QueryChatHistoryPacket), 12},
        {typeof(global::ChatShared.Packets.QueryUserPacket), 13},
        {typeof(global::ChatShared.Packets.QueryUserReplyPacket), 14},
        {typeof(global::ChatShared.Packets.ReceiveChatMessagePacket), 15},
        {typeof(global::ChatShared.Packets.SendChatMessagePacket), 16},
        {typeof(global::ChatShared.Packets.SendChatMessageReplyPacket), 17},
        {typeof(global::ChatShared.Packets.SetChannelOptionPacket), 18},
        {typeof(global::ChatMediaData.MediaType), 19},
        {typeof(global::ChatShared.ChatMessageSenderType), 20},
        {typeof(global::ChatShared.ChatMessageEntryType), 21},
        {typeof(global::ChatShared.ChatErrorCode), 22},
        {typeof(global::ChatShared.LoginMethod), 23},
        {typeof(global::ChatShared.ChatMessageTarget), 24},
        {typeof(global::System.Collections.Generic.KeyValuePair<byte, bool>), 25}
    };
    /// <summary>
    /// Accepts only instances whose runtime type is exactly System.Object and writes no fields, so
    /// the encoded body is empty. The value must not be null, because GetType is called on it
    /// before anything else.
    /// </summary>
    private static void Write(object obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(object)))
        {
            ThrowUnexpectedSubtype(typeof(object), obj.GetType());
        }
    }
    /// <summary>
    /// Consumes every field of the current message without storing anything, since a plain object
    /// has nothing to fill, and returns the incoming object or a newly created one.
    /// </summary>
    private static object Read(object obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // has no more fields, so this loop stops exactly at the message boundary. Every message
        // reader in this class uses the same loop shape.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                object created = new object();
                // NoteObject registers the newly created instance with the reader before it is
                // used, so the library is told about each object this read makes.
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            switch (field)
            {
                default:
                    // SkipField uses the wire type from the header just read to discard the value,
                    // whether it is a varint, a fixed-width number or a length-delimited block.
                    reader.SkipField();
                    break;
            }
        }
        // Reached when the input held no fields at all, so an empty body still yields a fresh
        // object rather than null.
        if (obj == null)
        {
            object created = new object();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the five integer fields as varints at field numbers 1 to 5, each only when non-zero.
    /// For pid 300 and level 2 with the rest zero the output is 08 AC 02 10 02: tag 08 is field 1
    /// varint, AC 02 encodes 300 in 7-bit groups with the low group first, then tag 10 is field 2
    /// varint and 02 the level.
    /// </summary>
    private static void Write(global::ChatSenderInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Rejects subclasses: the fields below are the only ones this overload knows, so a derived
        // instance carrying extra state goes to the base TypeModel's ThrowUnexpectedSubtype
        // instead of being written partially. Every message writer in this class starts with the
        // same check.
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatSenderInfo)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatSenderInfo), obj.GetType());
        }
        // A zero value is left out entirely, so the reader cannot tell zero from a missing field;
        // after reading, pid keeps whatever the target held before, which for a newly created
        // instance is its constructed value.
        if (obj.pid != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.pid, writer);
        }
        if (obj.level != 0)
        {
            // WriteInt32 encodes a negative level as a sign-extended 64-bit varint, so -1 costs
            // ten bytes (FF FF FF FF FF FF FF FF FF 01) while small positive values take one.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
        }
        if (obj.vipLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.vipLevel, writer);
        }
        if (obj.titleLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.titleLevel, writer);
        }
        if (obj.iconEntry != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.iconEntry, writer);
        }
    }
    /// <summary>
    /// Fills an existing ChatSenderInfo when one is passed and otherwise creates one, so a caller
    /// can merge a second payload into an object it already holds. Fields may arrive in any order;
    /// if the same number appears twice the later value overwrites the earlier, so field 2 carrying
    /// 3 and then 5 leaves level at 5.
    /// </summary>
    private static global::ChatSenderInfo Read(global::ChatSenderInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Each case repeats this check so the target exists before its field is
                    // assigned, whichever field happens to arrive first; after the first pass obj
                    // is non-null and no further instance is made.
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt64 decodes the varint from field 1, so a value written by WriteInt64
                    // comes back unchanged, negative ones included.
                    obj.pid = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.level = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.vipLevel = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.titleLevel = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.iconEntry = reader.ReadInt32();
                    break;
                // An unknown field number still forces creation before it is skipped, so a body
                // holding only unrecognised fields returns an instance with every known field at
                // its initial value.
                default:
                    if (obj == null)
                    {
                        global::ChatSenderInfo created = new global::ChatSenderInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Covers a zero-length body, which never enters the loop; together with the checks above,
        // this overload returns an instance on every path that does not throw.
        if (obj == null)
        {
            global::ChatSenderInfo created = new global::ChatSenderInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes text at field 1 as a length-delimited UTF-8 string when it is not null. The string hi
    /// becomes 0A 02 68 69, tag 0A being field 1 with wire type 2 and 02 the byte count; an empty
    /// string is still written as 0A 00, so only null is left out.
    /// </summary>
    private static void Write(global::ChatTextData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatTextData)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatTextData), obj.GetType());
        }
        if (obj.text != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.text, writer);
        }
    }
    /// <summary>
    /// Reads field 1 into text and skips any other field, merging into the passed instance when
    /// there is one.
    /// </summary>
    private static global::ChatTextData Read(global::ChatTextData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatTextData created = new global::ChatTextData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string text = reader.ReadString();
                    // Only a non-null result replaces the current text, so an existing value
                    // survives unless field 1 is present in the input.
                    if (text != null)
                    {
                        obj.text = text;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatTextData created = new global::ChatTextData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatTextData created = new global::ChatTextData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes mediaType at field 1, playLength at field 2 and url at field 3, leaving out each one
    /// that holds its default.
    /// </summary>
    private static void Write(global::ChatMediaData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatMediaData)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatMediaData), obj.GetType());
        }
        // Image is treated as the default and never written. Any other value enters the switch
        // below, which lists only Image, so it reaches ThrowEnumException and the write stops; in
        // practice Image is the only media type this writer can express, by leaving the field out.
        if (obj.mediaType != global::ChatMediaData.MediaType.Image)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.mediaType)
            {
                case global::ChatMediaData.MediaType.Image:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatMediaData.MediaType.Image, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.mediaType);
                    break;
            }
        }
        // playLength goes out as an int32 varint; zero is omitted and a negative value takes ten
        // bytes.
        if (obj.playLength != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.playLength, writer);
        }
        // url at field 3 is left out only when null; an empty string is still written as 1A 00.
        if (obj.url != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.url, writer);
        }
    }
    /// <summary>
    /// Reads a ChatMediaData field by field, merging into the passed instance when there is one and
    /// skipping unknown numbers.
    /// </summary>
    private static global::ChatMediaData Read(global::ChatMediaData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatMediaData created = new global::ChatMediaData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Only the raw value 0 is accepted and becomes Image; any other number, say 1,
                    // makes ThrowEnumException abort the whole read, because the mapping here
                    // lists no other media type.
                    switch (raw)
                    {
                        case 0:
                            obj.mediaType = global::ChatMediaData.MediaType.Image;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatMediaData.MediaType), raw);
                            break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatMediaData created = new global::ChatMediaData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.playLength = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatMediaData created = new global::ChatMediaData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // As with text in ChatTextData, url changes only when field 3 is present and
                    // decodes to a non-null string.
                    string url = reader.ReadString();
                    if (url != null)
                    {
                        obj.url = url;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatMediaData created = new global::ChatMediaData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatMediaData created = new global::ChatMediaData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the message header fields 1 to 4 and then every element of chatMsgEntries as its own
    /// field 10 sub-item, in list order. Field numbers 5 to 9 are not used by this overload, and
    /// its reader skips them if they appear.
    /// </summary>
    private static void Write(global::ChatShared.ChatMessage obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.ChatMessage)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.ChatMessage), obj.GetType());
        }
        // _timestamp goes out as a 64-bit varint only when non-zero; no unit conversion happens
        // here, the long is written as it is.
        if (obj._timestamp != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj._timestamp, writer);
        }
        // None is the sender type left out; the readers pair raw 0 with None, 1 with Member and 2
        // with Group.
        if (obj._senderType != global::ChatShared.ChatMessageSenderType.None)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The switch writes each named value as its own integer and sends any other number
            // cast into the enum to ThrowEnumException, so an undefined sender type stops the
            // write instead of reaching the wire.
            switch (obj._senderType)
            {
                case global::ChatShared.ChatMessageSenderType.Group:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.Group, writer);
                    break;
                case global::ChatShared.ChatMessageSenderType.Member:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.Member, writer);
                    break;
                case global::ChatShared.ChatMessageSenderType.None:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.None, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj._senderType);
                    break;
            }
        }
        if (obj._senderId != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj._senderId, writer);
        }
        // _senderNickname is omitted only when null; an empty nickname is still sent as a
        // zero-length string.
        if (obj._senderNickname != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj._senderNickname, writer);
        }
        // A null list and an empty list produce the same bytes, no field 10 at all, so on reading
        // chatMsgEntries keeps whatever the target already held.
        if (obj.chatMsgEntries != null)
        {
            foreach (global::ChatShared.ChatMessageEntry entry in obj.chatMsgEntries)
            {
                // Tag byte 52 is (10 << 3) | 2, that is field 10 with the length-delimited wire
                // type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed block and returns a token that EndSubItem
                // must close in matching order, once the body length is known. An entry of type
                // Text with tag 2 and data FF becomes 52 05 10 02 1A 01 FF: five body bytes
                // holding the tag field and a one-byte data field, the type being left out.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
                // Calls the ChatMessageEntry overload, so each entry is also checked for an exact
                // type and written with its own default-omitting rules.
                Write(entry, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads a ChatMessage, merging into the passed instance when there is one; every run of field
    /// 10 appends to the same entry list.
    /// </summary>
    private static global::ChatShared.ChatMessage Read(global::ChatShared.ChatMessage obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj._timestamp = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Maps the raw number back by value, not by position: 2 is Group, 1 Member, 0
                    // None, and anything else aborts the read.
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 2:
                            obj._senderType = global::ChatShared.ChatMessageSenderType.Group;
                            break;
                        case 1:
                            obj._senderType = global::ChatShared.ChatMessageSenderType.Member;
                            break;
                        case 0:
                            obj._senderType = global::ChatShared.ChatMessageSenderType.None;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageSenderType), raw);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj._senderId = reader.ReadInt64();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Only a non-null decoded string replaces _senderNickname.
                    string nickname = reader.ReadString();
                    if (nickname != null)
                    {
                        obj._senderNickname = nickname;
                    }
                    break;
                case 10:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Starts from the list already on the message, so entries read now go after
                    // any it holds; a second field-10 run later in the same body also lands in
                    // this list.
                    global::System.Collections.Generic.List<global::ChatShared.ChatMessageEntry> entries = obj.chatMsgEntries;
                    global::System.Collections.Generic.List<global::ChatShared.ChatMessageEntry> original = entries;
                    if (entries == null)
                    {
                        // A new list is made only when the message had none; it is attached to the
                        // message after the loop.
                        entries = new global::System.Collections.Generic.List<global::ChatShared.ChatMessageEntry>();
                    }
                    // Keeps the current field number, 10, so the loop below can keep consuming
                    // elements while the next header carries the same number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read sees ReadFieldHeader return 0 at the end of
                        // the entry instead of running into the next field of the message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the entry reader create a new ChatMessageEntry for
                        // every element; an empty sub-item, 52 00, still yields an entry holding
                        // its initial values.
                        global::ChatShared.ChatMessageEntry entry = Read((global::ChatShared.ChatMessageEntry)null, reader);
                        // EndSubItem closes the entry's block with the token and returns the
                        // reader to the enclosing message's limit before the next header is looked
                        // at.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Elements are added in wire order. TryReadFieldHeader below consumes the
                        // next header only when it is field 10 again, so a run of consecutive
                        // entries is handled in this one pass and the first different field is
                        // left for the outer loop.
                        entries.Add(entry);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // Assigns the list only when it was created here; an existing list was filled
                    // in place and is already on the message.
                    if (!ReferenceEquals(original, entries))
                    {
                        obj.chatMsgEntries = entries;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.ChatMessage created = new global::ChatShared.ChatMessage();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes type at field 1, tag at field 2 and data at field 3 as raw bytes, leaving out Text,
    /// zero and null respectively.
    /// </summary>
    private static void Write(global::ChatShared.ChatMessageEntry obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.ChatMessageEntry)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.ChatMessageEntry), obj.GetType());
        }
        // Text is the entry type left out; the readers pair 0 with Text, 1 with Voice and 2 with
        // Picture.
        if (obj.type != global::ChatShared.ChatMessageEntryType.Text)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each listed name is written as its own integer; any other number cast into the enum
            // reaches ThrowEnumException and the write stops.
            switch (obj.type)
            {
                case global::ChatShared.ChatMessageEntryType.Picture:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Picture, writer);
                    break;
                case global::ChatShared.ChatMessageEntryType.Text:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Text, writer);
                    break;
                case global::ChatShared.ChatMessageEntryType.Voice:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Voice, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.type);
                    break;
            }
        }
        // tag is an int32 varint, so 150 is sent as 10 96 01 and zero is not sent at all.
        if (obj.tag != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.tag, writer);
        }
        // data goes out length-delimited and byte for byte when it is not null; an empty array
        // still produces 1A 00, so only null is left out.
        if (obj.data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.data, writer);
        }
    }
    /// <summary>
    /// Reads a ChatMessageEntry, merging into the passed instance; the ChatMessage reader always
    /// passes null here, so there each entry starts fresh.
    /// </summary>
    private static global::ChatShared.ChatMessageEntry Read(global::ChatShared.ChatMessageEntry obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessageEntry created = new global::ChatShared.ChatMessageEntry();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Raw 2 gives Picture, 0 Text and 1 Voice; any other value aborts the read
                    // through ThrowEnumException.
                    switch (raw)
                    {
                        case 2:
                            obj.type = global::ChatShared.ChatMessageEntryType.Picture;
                            break;
                        case 0:
                            obj.type = global::ChatShared.ChatMessageEntryType.Text;
                            break;
                        case 1:
                            obj.type = global::ChatShared.ChatMessageEntryType.Voice;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageEntryType), raw);
                            break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessageEntry created = new global::ChatShared.ChatMessageEntry();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.tag = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessageEntry created = new global::ChatShared.ChatMessageEntry();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendBytes adds the new bytes after the array already in data, or reads a
                    // fresh array when data is null, so field 3 arriving twice with 01 02 and then
                    // 03 leaves data as 01 02 03 rather than the last block alone.
                    byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(obj.data, reader);
                    if (data != null)
                    {
                        obj.data = data;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.ChatMessageEntry created = new global::ChatShared.ChatMessageEntry();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.ChatMessageEntry created = new global::ChatShared.ChatMessageEntry();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes requestId at field 1 and name at field 2. With requestId 7 and name a the output is
    /// 08 07 12 01 61; with requestId 0 and a null name the body is empty.
    /// </summary>
    private static void Write(global::ChatShared.Packets.GetChannelPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.GetChannelPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.GetChannelPacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        if (obj.name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.name, writer);
        }
    }
    /// <summary>
    /// Reads requestId and name back, skipping any other field numbers.
    /// </summary>
    private static global::ChatShared.Packets.GetChannelPacket Read(global::ChatShared.Packets.GetChannelPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelPacket created = new global::ChatShared.Packets.GetChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // requestId is read as an int32 varint; a later field 1 in the same body
                    // overwrites it.
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelPacket created = new global::ChatShared.Packets.GetChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        obj.name = name;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelPacket created = new global::ChatShared.Packets.GetChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.GetChannelPacket created = new global::ChatShared.Packets.GetChannelPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes requestId (field 1), result (field 2) and channelId (field 3), each omitted at its
    /// default. requestId 7 with result Ok and channelId 9 gives 08 07 18 09, tag 18 being field 3
    /// varint; the Ok result contributes no bytes.
    /// </summary>
    private static void Write(global::ChatShared.Packets.GetChannelReplyPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.GetChannelReplyPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.GetChannelReplyPacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        // Ok is the result left out, so a successful reply carries no result field and a reader
        // that sees none keeps the target's current result.
        if (obj.result != global::ChatShared.ChatErrorCode.Ok)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The switch lists the twelve named codes and writes each as its own integer; any
            // other number cast into the enum is rejected by ThrowEnumException.
            switch (obj.result)
            {
                case global::ChatShared.ChatErrorCode.AlreadyLogin:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogin, writer);
                    break;
                case global::ChatShared.ChatErrorCode.AlreadyLogout:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogout, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelFull:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelFull, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelInactive:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelInactive, writer);
                    break;
                case global::ChatShared.ChatErrorCode.CredentialInvalid:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.CredentialInvalid, writer);
                    break;
                case global::ChatShared.ChatErrorCode.InvalidArgument:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.InvalidArgument, writer);
                    break;
                case global::ChatShared.ChatErrorCode.MessageTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.MessageTooLong, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotInChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotInChannel, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotRegisteredAsUser:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotRegisteredAsUser, writer);
                    break;
                case global::ChatShared.ChatErrorCode.Ok:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.Ok, writer);
                    break;
                case global::ChatShared.ChatErrorCode.TargetNotExist:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.TargetNotExist, writer);
                    break;
                case global::ChatShared.ChatErrorCode.UserNameAlreadyUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.UserNameAlreadyUsed, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.result);
                    break;
            }
        }
        if (obj.channelId != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.channelId, writer);
        }
    }
    /// <summary>
    /// Reads requestId, result and channelId, merging into the passed instance when there is one.
    /// </summary>
    private static global::ChatShared.Packets.GetChannelReplyPacket Read(global::ChatShared.Packets.GetChannelReplyPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelReplyPacket created = new global::ChatShared.Packets.GetChannelReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelReplyPacket created = new global::ChatShared.Packets.GetChannelReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // The codes are not contiguous: 0 to 8 map to named codes, then 16 is
                    // ChannelFull, 32 AlreadyLogout and 48 MessageTooLong. A raw value between
                    // them, such as 9 or 20, has no case and aborts the read through
                    // ThrowEnumException.
                    switch (raw)
                    {
                        case 8:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogin;
                            break;
                        case 32:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogout;
                            break;
                        case 16:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelFull;
                            break;
                        case 2:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelInactive;
                            break;
                        case 4:
                            obj.result = global::ChatShared.ChatErrorCode.CredentialInvalid;
                            break;
                        case 3:
                            obj.result = global::ChatShared.ChatErrorCode.InvalidArgument;
                            break;
                        case 48:
                            obj.result = global::ChatShared.ChatErrorCode.MessageTooLong;
                            break;
                        case 6:
                            obj.result = global::ChatShared.ChatErrorCode.NotInChannel;
                            break;
                        case 7:
                            obj.result = global::ChatShared.ChatErrorCode.NotRegisteredAsUser;
                            break;
                        case 0:
                            obj.result = global::ChatShared.ChatErrorCode.Ok;
                            break;
                        case 1:
                            obj.result = global::ChatShared.ChatErrorCode.TargetNotExist;
                            break;
                        case 5:
                            obj.result = global::ChatShared.ChatErrorCode.UserNameAlreadyUsed;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatErrorCode), raw);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelReplyPacket created = new global::ChatShared.Packets.GetChannelReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // channelId is read as a 64-bit varint into a long.
                    obj.channelId = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.GetChannelReplyPacket created = new global::ChatShared.Packets.GetChannelReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.GetChannelReplyPacket created = new global::ChatShared.Packets.GetChannelReplyPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes only channel, at field 2; this overload produces no field 1.
    /// </summary>
    private static void Write(global::ChatShared.Packets.JoinChannelPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.JoinChannelPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.JoinChannelPacket), obj.GetType());
        }
        // channel 5 produces 10 05, and channel 0 produces an empty body.
        if (obj.channel != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.channel, writer);
        }
    }
    /// <summary>
    /// Reads channel from field 2; field 1 or any other number is skipped.
    /// </summary>
    private static global::ChatShared.Packets.JoinChannelPacket Read(global::ChatShared.Packets.JoinChannelPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.JoinChannelPacket created = new global::ChatShared.Packets.JoinChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.channel = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.JoinChannelPacket created = new global::ChatShared.Packets.JoinChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.JoinChannelPacket created = new global::ChatShared.Packets.JoinChannelPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Produces the same bytes as the JoinChannelPacket writer, channel at field 2, so 10 05 can be
    /// read as either packet; which one results depends only on the key the caller hands
    /// Deserialize.
    /// </summary>
    private static void Write(global::ChatShared.Packets.LeaveChannelPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.LeaveChannelPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.LeaveChannelPacket), obj.GetType());
        }
        if (obj.channel != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.channel, writer);
        }
    }
    /// <summary>
    /// Mirrors the JoinChannelPacket reader: channel from field 2, everything else skipped.
    /// </summary>
    private static global::ChatShared.Packets.LeaveChannelPacket Read(global::ChatShared.Packets.LeaveChannelPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LeaveChannelPacket created = new global::ChatShared.Packets.LeaveChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.channel = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LeaveChannelPacket created = new global::ChatShared.Packets.LeaveChannelPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.LeaveChannelPacket created = new global::ChatShared.Packets.LeaveChannelPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes reserved (field 1), method (field 2), param0 (field 5) and param1 (field 6); numbers
    /// 3 and 4 are not used here. With every field at its default the body is empty.
    /// </summary>
    private static void Write(global::ChatShared.Packets.LoginPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.LoginPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.LoginPacket), obj.GetType());
        }
        // reserved is a byte written as a varint, so values up to 127 take one byte and 128 to 255
        // take two; zero is omitted.
        if (obj.reserved != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteByte(obj.reserved, writer);
        }
        // TOKEN is the method left out; readers pair 0 with TOKEN and 1 with PASSWORD, and any
        // other value cast into the enum stops the write in the switch.
        if (obj.method != global::ChatShared.LoginMethod.TOKEN)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.method)
            {
                case global::ChatShared.LoginMethod.PASSWORD:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.LoginMethod.PASSWORD, writer);
                    break;
                case global::ChatShared.LoginMethod.TOKEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.LoginMethod.TOKEN, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.method);
                    break;
            }
        }
        // Each string is omitted only when null; an empty param0 is written as 2A 00 and an empty
        // param1 as 32 00.
        if (obj.param0 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.param0, writer);
        }
        if (obj.param1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.param1, writer);
        }
    }
    /// <summary>
    /// Reads the four LoginPacket fields, merging into the passed instance when there is one.
    /// </summary>
    private static global::ChatShared.Packets.LoginPacket Read(global::ChatShared.Packets.LoginPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the field 1 varint as a byte for reserved.
                    obj.reserved = reader.ReadByte();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // 1 becomes PASSWORD and 0 TOKEN; any other number aborts the read.
                    switch (raw)
                    {
                        case 1:
                            obj.method = global::ChatShared.LoginMethod.PASSWORD;
                            break;
                        case 0:
                            obj.method = global::ChatShared.LoginMethod.TOKEN;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.LoginMethod), raw);
                            break;
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // param0 and param1 change only when their field is present and decodes to a
                    // non-null string.
                    string param0 = reader.ReadString();
                    if (param0 != null)
                    {
                        obj.param0 = param0;
                    }
                    break;
                case 6:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string param1 = reader.ReadString();
                    if (param1 != null)
                    {
                        obj.param1 = param1;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.LoginPacket created = new global::ChatShared.Packets.LoginPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes result at field 1 and userid at field 2; with no requestId in this packet, result
    /// sits at field 1. A success with userid 1 gives 10 01, since Ok is left out.
    /// </summary>
    private static void Write(global::ChatShared.Packets.LoginReplyPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.LoginReplyPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.LoginReplyPacket), obj.GetType());
        }
        // Ok is left out, so a plain success with userid 0 encodes as an empty body.
        if (obj.result != global::ChatShared.ChatErrorCode.Ok)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.result)
            {
                case global::ChatShared.ChatErrorCode.AlreadyLogin:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogin, writer);
                    break;
                case global::ChatShared.ChatErrorCode.AlreadyLogout:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogout, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelFull:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelFull, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelInactive:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelInactive, writer);
                    break;
                case global::ChatShared.ChatErrorCode.CredentialInvalid:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.CredentialInvalid, writer);
                    break;
                case global::ChatShared.ChatErrorCode.InvalidArgument:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.InvalidArgument, writer);
                    break;
                case global::ChatShared.ChatErrorCode.MessageTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.MessageTooLong, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotInChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotInChannel, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotRegisteredAsUser:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotRegisteredAsUser, writer);
                    break;
                case global::ChatShared.ChatErrorCode.Ok:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.Ok, writer);
                    break;
                case global::ChatShared.ChatErrorCode.TargetNotExist:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.TargetNotExist, writer);
                    break;
                case global::ChatShared.ChatErrorCode.UserNameAlreadyUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.UserNameAlreadyUsed, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.result);
                    break;
            }
        }
        // userid is a 64-bit varint sent only when non-zero.
        if (obj.userid != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.userid, writer);
        }
    }
    /// <summary>
    /// Reads result from field 1 and userid from field 2, so the body 08 30 10 01 yields
    /// MessageTooLong (raw 48) and userid 1. The same numbers mean other fields in the reply
    /// readers that carry a requestId, so the key the caller picks decides how a body is read.
    /// </summary>
    private static global::ChatShared.Packets.LoginReplyPacket Read(global::ChatShared.Packets.LoginReplyPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginReplyPacket created = new global::ChatShared.Packets.LoginReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Same value table as the other result readers: 8 AlreadyLogin, 32
                    // AlreadyLogout, 16 ChannelFull, 2 ChannelInactive, 4 CredentialInvalid, 3
                    // InvalidArgument, 48 MessageTooLong, 6 NotInChannel, 7 NotRegisteredAsUser, 0
                    // Ok, 1 TargetNotExist, 5 UserNameAlreadyUsed.
                    switch (raw)
                    {
                        case 8:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogin;
                            break;
                        case 32:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogout;
                            break;
                        case 16:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelFull;
                            break;
                        case 2:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelInactive;
                            break;
                        case 4:
                            obj.result = global::ChatShared.ChatErrorCode.CredentialInvalid;
                            break;
                        case 3:
                            obj.result = global::ChatShared.ChatErrorCode.InvalidArgument;
                            break;
                        case 48:
                            obj.result = global::ChatShared.ChatErrorCode.MessageTooLong;
                            break;
                        case 6:
                            obj.result = global::ChatShared.ChatErrorCode.NotInChannel;
                            break;
                        case 7:
                            obj.result = global::ChatShared.ChatErrorCode.NotRegisteredAsUser;
                            break;
                        case 0:
                            obj.result = global::ChatShared.ChatErrorCode.Ok;
                            break;
                        case 1:
                            obj.result = global::ChatShared.ChatErrorCode.TargetNotExist;
                            break;
                        case 5:
                            obj.result = global::ChatShared.ChatErrorCode.UserNameAlreadyUsed;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatErrorCode), raw);
                            break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginReplyPacket created = new global::ChatShared.Packets.LoginReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // userid is read as a 64-bit varint; a later field 2 in the same body
                    // overwrites it.
                    obj.userid = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.LoginReplyPacket created = new global::ChatShared.Packets.LoginReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.LoginReplyPacket created = new global::ChatShared.Packets.LoginReplyPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes target (field 2), targetIdentifier (field 3), beforeTime (field 4) and count (field
    /// 5); field 1 is not used. With target at its zero value, targetIdentifier 5 and count 20 the
    /// body is 18 05 28 14.
    /// </summary>
    private static void Write(global::ChatShared.Packets.QueryChatHistoryPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.QueryChatHistoryPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.QueryChatHistoryPacket), obj.GetType());
        }
        // The zero value of ChatMessageTarget is the one left out; the readers accept only raw 1
        // for Channel and raw 2 for Private.
        if (obj.target != default(global::ChatShared.ChatMessageTarget))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Each listed name is written as its own integer; any other number cast into the enum
            // is rejected by ThrowEnumException.
            switch (obj.target)
            {
                case global::ChatShared.ChatMessageTarget.Channel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Channel, writer);
                    break;
                case global::ChatShared.ChatMessageTarget.Private:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Private, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.target);
                    break;
            }
        }
        if (obj.targetIdentifier != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.targetIdentifier, writer);
        }
        // beforeTime is a 64-bit varint sent only when non-zero.
        if (obj.beforeTime != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.beforeTime, writer);
        }
        // count is an int32 varint; 20 becomes 28 14, and a negative count takes ten bytes.
        if (obj.count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.count, writer);
        }
    }
    /// <summary>
    /// Reads the four query fields, merging into the passed instance when there is one; the body 10
    /// 02 28 14 gives target Private and count 20.
    /// </summary>
    private static global::ChatShared.Packets.QueryChatHistoryPacket Read(global::ChatShared.Packets.QueryChatHistoryPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Raw 1 is Channel and 2 Private; raw 0 has no case here and aborts the read,
                    // and the writer never sends it because it leaves the zero value out.
                    switch (raw)
                    {
                        case 1:
                            obj.target = global::ChatShared.ChatMessageTarget.Channel;
                            break;
                        case 2:
                            obj.target = global::ChatShared.ChatMessageTarget.Private;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageTarget), raw);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.targetIdentifier = reader.ReadInt64();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.beforeTime = reader.ReadInt64();
                    break;
                case 5:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.count = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.QueryChatHistoryPacket created = new global::ChatShared.Packets.QueryChatHistoryPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes requestId at field 1 and identifier at field 2, each omitted at its default.
    /// </summary>
    private static void Write(global::ChatShared.Packets.QueryUserPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.QueryUserPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.QueryUserPacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        // identifier is a string field; null is left out and an empty string is sent as 12 00.
        if (obj.identifier != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.identifier, writer);
        }
    }
    /// <summary>
    /// Reads requestId and identifier, skipping other field numbers.
    /// </summary>
    private static global::ChatShared.Packets.QueryUserPacket Read(global::ChatShared.Packets.QueryUserPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserPacket created = new global::ChatShared.Packets.QueryUserPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserPacket created = new global::ChatShared.Packets.QueryUserPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string identifier = reader.ReadString();
                    if (identifier != null)
                    {
                        obj.identifier = identifier;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserPacket created = new global::ChatShared.Packets.QueryUserPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.QueryUserPacket created = new global::ChatShared.Packets.QueryUserPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Uses the same layout as GetChannelReplyPacket: requestId at 1, result at 2 and a 64-bit id,
    /// here userid, at 3, so the same bytes decode under either key.
    /// </summary>
    private static void Write(global::ChatShared.Packets.QueryUserReplyPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.QueryUserReplyPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.QueryUserReplyPacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        // Ok is left out here as in every result field of this class.
        if (obj.result != global::ChatShared.ChatErrorCode.Ok)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.result)
            {
                case global::ChatShared.ChatErrorCode.AlreadyLogin:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogin, writer);
                    break;
                case global::ChatShared.ChatErrorCode.AlreadyLogout:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogout, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelFull:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelFull, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelInactive:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelInactive, writer);
                    break;
                case global::ChatShared.ChatErrorCode.CredentialInvalid:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.CredentialInvalid, writer);
                    break;
                case global::ChatShared.ChatErrorCode.InvalidArgument:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.InvalidArgument, writer);
                    break;
                case global::ChatShared.ChatErrorCode.MessageTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.MessageTooLong, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotInChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotInChannel, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotRegisteredAsUser:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotRegisteredAsUser, writer);
                    break;
                case global::ChatShared.ChatErrorCode.Ok:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.Ok, writer);
                    break;
                case global::ChatShared.ChatErrorCode.TargetNotExist:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.TargetNotExist, writer);
                    break;
                case global::ChatShared.ChatErrorCode.UserNameAlreadyUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.UserNameAlreadyUsed, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.result);
                    break;
            }
        }
        if (obj.userid != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.userid, writer);
        }
    }
    /// <summary>
    /// Reads requestId, result and userid, merging into the passed instance when there is one.
    /// </summary>
    private static global::ChatShared.Packets.QueryUserReplyPacket Read(global::ChatShared.Packets.QueryUserReplyPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserReplyPacket created = new global::ChatShared.Packets.QueryUserReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserReplyPacket created = new global::ChatShared.Packets.QueryUserReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Uses the same non-contiguous result table as the other reply readers; a
                    // value such as 9 aborts the read.
                    switch (raw)
                    {
                        case 8:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogin;
                            break;
                        case 32:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogout;
                            break;
                        case 16:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelFull;
                            break;
                        case 2:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelInactive;
                            break;
                        case 4:
                            obj.result = global::ChatShared.ChatErrorCode.CredentialInvalid;
                            break;
                        case 3:
                            obj.result = global::ChatShared.ChatErrorCode.InvalidArgument;
                            break;
                        case 48:
                            obj.result = global::ChatShared.ChatErrorCode.MessageTooLong;
                            break;
                        case 6:
                            obj.result = global::ChatShared.ChatErrorCode.NotInChannel;
                            break;
                        case 7:
                            obj.result = global::ChatShared.ChatErrorCode.NotRegisteredAsUser;
                            break;
                        case 0:
                            obj.result = global::ChatShared.ChatErrorCode.Ok;
                            break;
                        case 1:
                            obj.result = global::ChatShared.ChatErrorCode.TargetNotExist;
                            break;
                        case 5:
                            obj.result = global::ChatShared.ChatErrorCode.UserNameAlreadyUsed;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatErrorCode), raw);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserReplyPacket created = new global::ChatShared.Packets.QueryUserReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // userid is read as a 64-bit varint into a long.
                    obj.userid = reader.ReadInt64();
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.QueryUserReplyPacket created = new global::ChatShared.Packets.QueryUserReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.QueryUserReplyPacket created = new global::ChatShared.Packets.QueryUserReplyPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes target (field 1), targetIdentifier (field 2) and then each non-null element of the
    /// chatMessage array as a field 3 sub-item, in array order.
    /// </summary>
    private static void Write(global::ChatShared.Packets.ReceiveChatMessagePacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.ReceiveChatMessagePacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.ReceiveChatMessagePacket), obj.GetType());
        }
        // target is left out at its zero value and otherwise sent as its integer, which the
        // readers accept only as 1 for Channel or 2 for Private.
        if (obj.target != default(global::ChatShared.ChatMessageTarget))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.target)
            {
                case global::ChatShared.ChatMessageTarget.Channel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Channel, writer);
                    break;
                case global::ChatShared.ChatMessageTarget.Private:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Private, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.target);
                    break;
            }
        }
        if (obj.targetIdentifier != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.targetIdentifier, writer);
        }
        // A null array and an array with no non-null elements both write no field 3, and the
        // reader then leaves chatMessage as it was.
        if (obj.chatMessage != null)
        {
            global::ChatShared.ChatMessage[] messages = obj.chatMessage;
            for (int index = 0; index < messages.Length; index++)
            {
                global::ChatShared.ChatMessage message = messages[index];
                // Null slots are skipped rather than encoded, so an array of m1, null, m2 goes out
                // as two sub-items and reads back as an array of length 2 with the gap closed.
                if (message == null)
                {
                    continue;
                }
                // Tag 1A is field 3 with the length-delimited wire type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // Opens the length-prefixed block for this message; the ChatMessage writer fills
                // it and EndSubItem closes it with the token.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(message, writer);
                Write(message, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads the packet, building a new chatMessage array each time a run of field 3 arrives.
    /// </summary>
    private static global::ChatShared.Packets.ReceiveChatMessagePacket Read(global::ChatShared.Packets.ReceiveChatMessagePacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.ReceiveChatMessagePacket created = new global::ChatShared.Packets.ReceiveChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 1:
                            obj.target = global::ChatShared.ChatMessageTarget.Channel;
                            break;
                        case 2:
                            obj.target = global::ChatShared.ChatMessageTarget.Private;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageTarget), raw);
                            break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.ReceiveChatMessagePacket created = new global::ChatShared.Packets.ReceiveChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.targetIdentifier = reader.ReadInt64();
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.ReceiveChatMessagePacket created = new global::ChatShared.Packets.ReceiveChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Captures the current array so messages already on the packet stay in front
                    // of the ones read now.
                    global::ChatShared.ChatMessage[] existing = obj.chatMessage;
                    global::ChatShared.ChatMessage[] combined;
                    // Collects the messages of one run first, because the new array's size is
                    // known only after the run ends.
                    global::System.Collections.Generic.List<global::ChatShared.ChatMessage> received = new global::System.Collections.Generic.List<global::ChatShared.ChatMessage>();
                    // Keeps field number 3 so TryReadFieldHeader continues the loop only while the
                    // next header is field 3 again.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the ChatMessage reader create a new message for each
                        // element.
                        global::ChatShared.ChatMessage message = Read((global::ChatShared.ChatMessage)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Added in wire order; the loop ends when the next header is not field 3,
                        // leaving that header for the outer switch.
                        received.Add(message);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // A missing array counts as length 0.
                    int existingLength;
                    if (existing == null)
                    {
                        existingLength = 0;
                    }
                    else
                    {
                        existingLength = existing.Length;
                    }
                    // The new array holds the earlier messages followed by the new ones. With 2
                    // existing messages and a run of 3 its length is 5; the earlier ones fill
                    // indexes 0 and 1 and the run fills 2 to 4. A later, separate field-3 run
                    // repeats this and grows it again.
                    combined = new global::ChatShared.ChatMessage[existingLength + received.Count];
                    if (existingLength != 0)
                    {
                        // Skipped for length 0, which also covers a null existing array.
                        existing.CopyTo(combined, 0);
                    }
                    // Copies the run starting right after the earlier elements.
                    received.CopyTo(combined, existingLength);
                    if (combined != null)
                    {
                        obj.chatMessage = combined;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.ReceiveChatMessagePacket created = new global::ChatShared.Packets.ReceiveChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.ReceiveChatMessagePacket created = new global::ChatShared.Packets.ReceiveChatMessagePacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes requestId (field 1), target (field 2), targetIdentifier (field 3) and a single nested
    /// chatMessage at field 4.
    /// </summary>
    private static void Write(global::ChatShared.Packets.SendChatMessagePacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.SendChatMessagePacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.SendChatMessagePacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        // target follows the same rule as in the other packets: the zero value is left out and any
        // unlisted value stops the write.
        if (obj.target != default(global::ChatShared.ChatMessageTarget))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.target)
            {
                case global::ChatShared.ChatMessageTarget.Channel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Channel, writer);
                    break;
                case global::ChatShared.ChatMessageTarget.Private:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Private, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.target);
                    break;
            }
        }
        if (obj.targetIdentifier != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.targetIdentifier, writer);
        }
        // The message is written as one length-delimited field 4 sub-item, tag 22, through the
        // ChatMessage writer, which also rejects subclasses of ChatMessage.
        if (obj.chatMessage != null)
        {
            global::ChatShared.ChatMessage message = obj.chatMessage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(message, writer);
            Write(message, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads the packet; when field 4 arrives, chatMessage is filled in place rather than replaced.
    /// </summary>
    private static global::ChatShared.Packets.SendChatMessagePacket Read(global::ChatShared.Packets.SendChatMessagePacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 1:
                            obj.target = global::ChatShared.ChatMessageTarget.Channel;
                            break;
                        case 2:
                            obj.target = global::ChatShared.ChatMessageTarget.Private;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageTarget), raw);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.targetIdentifier = reader.ReadInt64();
                    break;
                case 4:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current chatMessage, possibly null, is handed to the ChatMessage reader
                    // so its fields are filled in place.
                    global::ChatShared.ChatMessage existing = obj.chatMessage;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // With an existing message, header fields from the stream overwrite it and
                    // entries are appended to its list; two field-4 blocks in one body therefore
                    // combine into one message instead of the second replacing the first.
                    global::ChatShared.ChatMessage message = Read(existing, reader);
                    // Closes the nested block so the reader is back at the packet's own fields
                    // before the next header.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The nested reader returns an instance whenever it does not throw, so this
                    // assigns that result, which is the same object when one was passed in.
                    if (message != null)
                    {
                        obj.chatMessage = message;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.SendChatMessagePacket created = new global::ChatShared.Packets.SendChatMessagePacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes only requestId (field 1) and result (field 2). A success with requestId 7 gives 08
    /// 07, the Ok result adding nothing.
    /// </summary>
    private static void Write(global::ChatShared.Packets.SendChatMessageReplyPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.SendChatMessageReplyPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.SendChatMessageReplyPacket), obj.GetType());
        }
        if (obj.requestId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.requestId, writer);
        }
        // Ok is left out, so only a failure carries a result field.
        if (obj.result != global::ChatShared.ChatErrorCode.Ok)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (obj.result)
            {
                case global::ChatShared.ChatErrorCode.AlreadyLogin:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogin, writer);
                    break;
                case global::ChatShared.ChatErrorCode.AlreadyLogout:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogout, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelFull:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelFull, writer);
                    break;
                case global::ChatShared.ChatErrorCode.ChannelInactive:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelInactive, writer);
                    break;
                case global::ChatShared.ChatErrorCode.CredentialInvalid:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.CredentialInvalid, writer);
                    break;
                case global::ChatShared.ChatErrorCode.InvalidArgument:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.InvalidArgument, writer);
                    break;
                case global::ChatShared.ChatErrorCode.MessageTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.MessageTooLong, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotInChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotInChannel, writer);
                    break;
                case global::ChatShared.ChatErrorCode.NotRegisteredAsUser:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotRegisteredAsUser, writer);
                    break;
                case global::ChatShared.ChatErrorCode.Ok:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.Ok, writer);
                    break;
                case global::ChatShared.ChatErrorCode.TargetNotExist:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.TargetNotExist, writer);
                    break;
                case global::ChatShared.ChatErrorCode.UserNameAlreadyUsed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.UserNameAlreadyUsed, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.result);
                    break;
            }
        }
    }
    /// <summary>
    /// Reads requestId and result; field 3 or any other number is skipped. The body 08 07 10 30
    /// gives requestId 7 and MessageTooLong.
    /// </summary>
    private static global::ChatShared.Packets.SendChatMessageReplyPacket Read(global::ChatShared.Packets.SendChatMessageReplyPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessageReplyPacket created = new global::ChatShared.Packets.SendChatMessageReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.requestId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessageReplyPacket created = new global::ChatShared.Packets.SendChatMessageReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int raw = reader.ReadInt32();
                    // Same result table as the other reply readers; an unlisted number aborts the
                    // read.
                    switch (raw)
                    {
                        case 8:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogin;
                            break;
                        case 32:
                            obj.result = global::ChatShared.ChatErrorCode.AlreadyLogout;
                            break;
                        case 16:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelFull;
                            break;
                        case 2:
                            obj.result = global::ChatShared.ChatErrorCode.ChannelInactive;
                            break;
                        case 4:
                            obj.result = global::ChatShared.ChatErrorCode.CredentialInvalid;
                            break;
                        case 3:
                            obj.result = global::ChatShared.ChatErrorCode.InvalidArgument;
                            break;
                        case 48:
                            obj.result = global::ChatShared.ChatErrorCode.MessageTooLong;
                            break;
                        case 6:
                            obj.result = global::ChatShared.ChatErrorCode.NotInChannel;
                            break;
                        case 7:
                            obj.result = global::ChatShared.ChatErrorCode.NotRegisteredAsUser;
                            break;
                        case 0:
                            obj.result = global::ChatShared.ChatErrorCode.Ok;
                            break;
                        case 1:
                            obj.result = global::ChatShared.ChatErrorCode.TargetNotExist;
                            break;
                        case 5:
                            obj.result = global::ChatShared.ChatErrorCode.UserNameAlreadyUsed;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::ChatShared.ChatErrorCode), raw);
                            break;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SendChatMessageReplyPacket created = new global::ChatShared.Packets.SendChatMessageReplyPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.SendChatMessageReplyPacket created = new global::ChatShared.Packets.SendChatMessageReplyPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes channel at field 1 and each boolOptions entry as its own field 2 sub-item holding a
    /// byte key and a bool value.
    /// </summary>
    private static void Write(global::ChatShared.Packets.SetChannelOptionPacket obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::ChatShared.Packets.SetChannelOptionPacket)))
        {
            ThrowUnexpectedSubtype(typeof(global::ChatShared.Packets.SetChannelOptionPacket), obj.GetType());
        }
        // channel is a 64-bit varint sent only when non-zero.
        if (obj.channel != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(obj.channel, writer);
        }
        // A null or empty dictionary writes no field 2 at all, and the reader then keeps the
        // dictionary the target already has.
        if (obj.boolOptions != null)
        {
            // Dictionary enumeration order is not sorted by key, so the order of option sub-items
            // follows the dictionary rather than the key values.
            foreach (global::System.Collections.Generic.KeyValuePair<byte, bool> option in obj.boolOptions)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // Passes null instead of an instance, since the entry is a KeyValuePair value, not
                // an object reference.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                // Key 3 with true is written as 08 03 10 01, so the whole field is 12 04 08 03 10
                // 01: tag 12 for field 2, then a four-byte body.
                Write(option, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Reads channel and the option entries; entries are added to the dictionary already on the
    /// packet when there is one.
    /// </summary>
    private static global::ChatShared.Packets.SetChannelOptionPacket Read(global::ChatShared.Packets.SetChannelOptionPacket obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SetChannelOptionPacket created = new global::ChatShared.Packets.SetChannelOptionPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.channel = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SetChannelOptionPacket created = new global::ChatShared.Packets.SetChannelOptionPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Starts from the existing dictionary so options read now are added next to
                    // those already held.
                    global::System.Collections.Generic.Dictionary<byte, bool> options = obj.boolOptions;
                    global::System.Collections.Generic.Dictionary<byte, bool> original = options;
                    if (options == null)
                    {
                        // A dictionary is created only when the packet had none and is attached
                        // after the loop.
                        options = new global::System.Collections.Generic.Dictionary<byte, bool>();
                    }
                    // Keeps field number 2 so the loop continues only over consecutive option
                    // sub-items.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each pair is read starting from default, so a sub-item that lacks the
                        // key gives key 0 and one that lacks the value gives false.
                        global::System.Collections.Generic.KeyValuePair<byte, bool> option = Read(default(global::System.Collections.Generic.KeyValuePair<byte, bool>), reader);
                        // After the sub-item is closed the pair is added through ICollection.Add,
                        // which throws ArgumentException when the key is already present: two
                        // entries for key 3 in one body, or key 3 arriving for a dictionary that
                        // already holds it, stop the read.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<byte, bool>>)options).Add(option);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // Writes the dictionary back only when it was created here.
                    if (!ReferenceEquals(original, options))
                    {
                        obj.boolOptions = options;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        global::ChatShared.Packets.SetChannelOptionPacket created = new global::ChatShared.Packets.SetChannelOptionPacket();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            global::ChatShared.Packets.SetChannelOptionPacket created = new global::ChatShared.Packets.SetChannelOptionPacket();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a bare MediaType as a field 1 header followed by its value; the switch lists only
    /// Image, so any other value throws.
    /// </summary>
    private static void Write(global::ChatMediaData.MediaType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatMediaData.MediaType.Image:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatMediaData.MediaType.Image, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one raw int32 varint at the reader's current position, without reading a field header
    /// first, and maps it; 0 becomes Image and anything else aborts through ThrowEnumException.
    /// </summary>
    private static global::ChatMediaData.MediaType Read(global::ChatMediaData.MediaType value, global::ProtoBuf.ProtoReader reader)
    {
        // Starts at the enum's default; every path that returns passes through a listed case,
        // because unlisted numbers throw first.
        global::ChatMediaData.MediaType result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0:
                result = global::ChatMediaData.MediaType.Image;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatMediaData.MediaType), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a bare ChatMessageSenderType as a field 1 header and the integer of the listed name;
    /// unlike the ChatMessage writer it does not leave None out.
    /// </summary>
    private static void Write(global::ChatShared.ChatMessageSenderType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatShared.ChatMessageSenderType.Group:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.Group, writer);
                break;
            case global::ChatShared.ChatMessageSenderType.Member:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.Member, writer);
                break;
            case global::ChatShared.ChatMessageSenderType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageSenderType.None, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one int32 and maps 2 to Group, 1 to Member and 0 to None; other numbers abort the
    /// read.
    /// </summary>
    private static global::ChatShared.ChatMessageSenderType Read(global::ChatShared.ChatMessageSenderType value, global::ProtoBuf.ProtoReader reader)
    {
        global::ChatShared.ChatMessageSenderType result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 2:
                result = global::ChatShared.ChatMessageSenderType.Group;
                break;
            case 1:
                result = global::ChatShared.ChatMessageSenderType.Member;
                break;
            case 0:
                result = global::ChatShared.ChatMessageSenderType.None;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageSenderType), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a bare ChatMessageEntryType as a field 1 header and its integer, including Text,
    /// which the entry writer would leave out.
    /// </summary>
    private static void Write(global::ChatShared.ChatMessageEntryType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatShared.ChatMessageEntryType.Picture:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Picture, writer);
                break;
            case global::ChatShared.ChatMessageEntryType.Text:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Text, writer);
                break;
            case global::ChatShared.ChatMessageEntryType.Voice:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageEntryType.Voice, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps 2 to Picture, 0 to Text and 1 to Voice from one int32; other numbers abort the read.
    /// </summary>
    private static global::ChatShared.ChatMessageEntryType Read(global::ChatShared.ChatMessageEntryType value, global::ProtoBuf.ProtoReader reader)
    {
        global::ChatShared.ChatMessageEntryType result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 2:
                result = global::ChatShared.ChatMessageEntryType.Picture;
                break;
            case 0:
                result = global::ChatShared.ChatMessageEntryType.Text;
                break;
            case 1:
                result = global::ChatShared.ChatMessageEntryType.Voice;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageEntryType), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a bare ChatErrorCode as a field 1 header and its integer, even when it is Ok; any
    /// value outside the twelve listed names throws.
    /// </summary>
    private static void Write(global::ChatShared.ChatErrorCode value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatShared.ChatErrorCode.AlreadyLogin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogin, writer);
                break;
            case global::ChatShared.ChatErrorCode.AlreadyLogout:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.AlreadyLogout, writer);
                break;
            case global::ChatShared.ChatErrorCode.ChannelFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelFull, writer);
                break;
            case global::ChatShared.ChatErrorCode.ChannelInactive:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.ChannelInactive, writer);
                break;
            case global::ChatShared.ChatErrorCode.CredentialInvalid:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.CredentialInvalid, writer);
                break;
            case global::ChatShared.ChatErrorCode.InvalidArgument:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.InvalidArgument, writer);
                break;
            case global::ChatShared.ChatErrorCode.MessageTooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.MessageTooLong, writer);
                break;
            case global::ChatShared.ChatErrorCode.NotInChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotInChannel, writer);
                break;
            case global::ChatShared.ChatErrorCode.NotRegisteredAsUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.NotRegisteredAsUser, writer);
                break;
            case global::ChatShared.ChatErrorCode.Ok:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.Ok, writer);
                break;
            case global::ChatShared.ChatErrorCode.TargetNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.TargetNotExist, writer);
                break;
            case global::ChatShared.ChatErrorCode.UserNameAlreadyUsed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatErrorCode.UserNameAlreadyUsed, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps one int32 through the twelve-entry result table; a gap value such as 10 or 40 aborts
    /// the read.
    /// </summary>
    private static global::ChatShared.ChatErrorCode Read(global::ChatShared.ChatErrorCode value, global::ProtoBuf.ProtoReader reader)
    {
        global::ChatShared.ChatErrorCode result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 8:
                result = global::ChatShared.ChatErrorCode.AlreadyLogin;
                break;
            case 32:
                result = global::ChatShared.ChatErrorCode.AlreadyLogout;
                break;
            case 16:
                result = global::ChatShared.ChatErrorCode.ChannelFull;
                break;
            case 2:
                result = global::ChatShared.ChatErrorCode.ChannelInactive;
                break;
            case 4:
                result = global::ChatShared.ChatErrorCode.CredentialInvalid;
                break;
            case 3:
                result = global::ChatShared.ChatErrorCode.InvalidArgument;
                break;
            case 48:
                result = global::ChatShared.ChatErrorCode.MessageTooLong;
                break;
            case 6:
                result = global::ChatShared.ChatErrorCode.NotInChannel;
                break;
            case 7:
                result = global::ChatShared.ChatErrorCode.NotRegisteredAsUser;
                break;
            case 0:
                result = global::ChatShared.ChatErrorCode.Ok;
                break;
            case 1:
                result = global::ChatShared.ChatErrorCode.TargetNotExist;
                break;
            case 5:
                result = global::ChatShared.ChatErrorCode.UserNameAlreadyUsed;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatShared.ChatErrorCode), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a bare LoginMethod as a field 1 header and its integer; only PASSWORD and TOKEN are
    /// listed, and TOKEN is written here rather than left out.
    /// </summary>
    private static void Write(global::ChatShared.LoginMethod value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatShared.LoginMethod.PASSWORD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.LoginMethod.PASSWORD, writer);
                break;
            case global::ChatShared.LoginMethod.TOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.LoginMethod.TOKEN, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps 1 to PASSWORD and 0 to TOKEN; other numbers abort the read.
    /// </summary>
    private static global::ChatShared.LoginMethod Read(global::ChatShared.LoginMethod value, global::ProtoBuf.ProtoReader reader)
    {
        global::ChatShared.LoginMethod result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 1:
                result = global::ChatShared.LoginMethod.PASSWORD;
                break;
            case 0:
                result = global::ChatShared.LoginMethod.TOKEN;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatShared.LoginMethod), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a bare ChatMessageTarget as a field 1 header and its integer; only Channel and
    /// Private are listed, so any other value throws.
    /// </summary>
    private static void Write(global::ChatShared.ChatMessageTarget value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ChatShared.ChatMessageTarget.Channel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Channel, writer);
                break;
            case global::ChatShared.ChatMessageTarget.Private:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ChatShared.ChatMessageTarget.Private, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps 1 to Channel and 2 to Private; 0 and every other number abort the read.
    /// </summary>
    private static global::ChatShared.ChatMessageTarget Read(global::ChatShared.ChatMessageTarget value, global::ProtoBuf.ProtoReader reader)
    {
        global::ChatShared.ChatMessageTarget result = default;
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 1:
                result = global::ChatShared.ChatMessageTarget.Channel;
                break;
            case 2:
                result = global::ChatShared.ChatMessageTarget.Private;
                break;
            default:
                reader.ThrowEnumException(typeof(global::ChatShared.ChatMessageTarget), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes both fields unconditionally, so even key 0 with false produces 08 00 10 00; unlike
    /// the message writers, nothing is left out, and each option sub-item body is at least four
    /// bytes.
    /// </summary>
    private static void Write(global::System.Collections.Generic.KeyValuePair<byte, bool> pair, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteByte(pair.Key, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(pair.Value, writer);
    }
    /// <summary>
    /// Starts from the incoming pair's key and value and replaces each when its field appears,
    /// returning a new pair because a KeyValuePair cannot be changed in place. The body 10 01 alone
    /// keeps the incoming key and sets the value to true; unknown fields are skipped.
    /// </summary>
    private static global::System.Collections.Generic.KeyValuePair<byte, bool> Read(global::System.Collections.Generic.KeyValuePair<byte, bool> pair, global::ProtoBuf.ProtoReader reader)
    {
        byte key = pair.Key;
        bool value = pair.Value;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Field 1 is read as a byte for the key; a later field 1 overwrites it.
                    key = reader.ReadByte();
                    break;
                case 2:
                    value = reader.ReadBoolean();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        // Builds the result from the locals, which hold the incoming values for any field the body
        // lacked.
        return new global::System.Collections.Generic.KeyValuePair<byte, bool>(key, value);
    }
    /// <summary>
    /// Looks the type up in knownTypes and returns its key, or -1 when the type is not listed. The
    /// lookup needs the exact Type, so a subclass of a listed class gets -1 here.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type key)
    {
        int index;
        if (knownTypes.TryGetValue(key, out index))
        {
            return index;
        }
        return -1;
    }
    /// <summary>
    /// Casts the boxed value to the type registered under key and calls that type's Write overload;
    /// the key must belong to the value's type, or the cast throws InvalidCastException. A key
    /// outside 0 to 25 matches no case and writes nothing.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter writer)
    {
        switch (key)
        {
            // Key 0 is System.Object itself, which writes an empty body.
            case 0:
                Write(value, writer);
                break;
            case 1:
                Write((global::ChatSenderInfo)value, writer);
                break;
            case 2:
                Write((global::ChatTextData)value, writer);
                break;
            case 3:
                Write((global::ChatMediaData)value, writer);
                break;
            case 4:
                Write((global::ChatShared.ChatMessage)value, writer);
                break;
            case 5:
                Write((global::ChatShared.ChatMessageEntry)value, writer);
                break;
            case 6:
                Write((global::ChatShared.Packets.GetChannelPacket)value, writer);
                break;
            case 7:
                Write((global::ChatShared.Packets.GetChannelReplyPacket)value, writer);
                break;
            case 8:
                Write((global::ChatShared.Packets.JoinChannelPacket)value, writer);
                break;
            case 9:
                Write((global::ChatShared.Packets.LeaveChannelPacket)value, writer);
                break;
            case 10:
                Write((global::ChatShared.Packets.LoginPacket)value, writer);
                break;
            case 11:
                Write((global::ChatShared.Packets.LoginReplyPacket)value, writer);
                break;
            case 12:
                Write((global::ChatShared.Packets.QueryChatHistoryPacket)value, writer);
                break;
            case 13:
                Write((global::ChatShared.Packets.QueryUserPacket)value, writer);
                break;
            case 14:
                Write((global::ChatShared.Packets.QueryUserReplyPacket)value, writer);
                break;
            case 15:
                Write((global::ChatShared.Packets.ReceiveChatMessagePacket)value, writer);
                break;
            case 16:
                Write((global::ChatShared.Packets.SendChatMessagePacket)value, writer);
                break;
            case 17:
                Write((global::ChatShared.Packets.SendChatMessageReplyPacket)value, writer);
                break;
            case 18:
                Write((global::ChatShared.Packets.SetChannelOptionPacket)value, writer);
                break;
            // Keys 19 to 24 unbox enum values; their Write overloads emit a field 1 header before
            // the value.
            case 19:
                Write((global::ChatMediaData.MediaType)value, writer);
                break;
            case 20:
                Write((global::ChatShared.ChatMessageSenderType)value, writer);
                break;
            case 21:
                Write((global::ChatShared.ChatMessageEntryType)value, writer);
                break;
            case 22:
                Write((global::ChatShared.ChatErrorCode)value, writer);
                break;
            case 23:
                Write((global::ChatShared.LoginMethod)value, writer);
                break;
            case 24:
                Write((global::ChatShared.ChatMessageTarget)value, writer);
                break;
            // Key 25 unboxes one option pair, written with both of its fields present.
            case 25:
                Write((global::System.Collections.Generic.KeyValuePair<byte, bool>)value, writer);
                break;
        }
    }
    /// <summary>
    /// Casts value to the keyed type and returns what the matching Read overload produces; for the
    /// class types a null value makes the reader create a new instance, and a non-null one is
    /// filled in place and returned.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader reader)
    {
        switch (key)
        {
            // Key 0 returns the passed object, or a new one when it is null, after skipping every
            // field.
            case 0:
                return Read(value, reader);
            case 1:
                return Read((global::ChatSenderInfo)value, reader);
            case 2:
                return Read((global::ChatTextData)value, reader);
            case 3:
                return Read((global::ChatMediaData)value, reader);
            case 4:
                return Read((global::ChatShared.ChatMessage)value, reader);
            case 5:
                return Read((global::ChatShared.ChatMessageEntry)value, reader);
            case 6:
                return Read((global::ChatShared.Packets.GetChannelPacket)value, reader);
            case 7:
                return Read((global::ChatShared.Packets.GetChannelReplyPacket)value, reader);
            case 8:
                return Read((global::ChatShared.Packets.JoinChannelPacket)value, reader);
            case 9:
                return Read((global::ChatShared.Packets.LeaveChannelPacket)value, reader);
            case 10:
                return Read((global::ChatShared.Packets.LoginPacket)value, reader);
            case 11:
                return Read((global::ChatShared.Packets.LoginReplyPacket)value, reader);
            case 12:
                return Read((global::ChatShared.Packets.QueryChatHistoryPacket)value, reader);
            case 13:
                return Read((global::ChatShared.Packets.QueryUserPacket)value, reader);
            case 14:
                return Read((global::ChatShared.Packets.QueryUserReplyPacket)value, reader);
            case 15:
                return Read((global::ChatShared.Packets.ReceiveChatMessagePacket)value, reader);
            case 16:
                return Read((global::ChatShared.Packets.SendChatMessagePacket)value, reader);
            case 17:
                return Read((global::ChatShared.Packets.SendChatMessageReplyPacket)value, reader);
            case 18:
                return Read((global::ChatShared.Packets.SetChannelOptionPacket)value, reader);
            // The value-type keys go through the Read helpers below because casting a null object
            // straight to an enum or KeyValuePair would throw NullReferenceException during
            // unboxing.
            case 19:
                return ReadMediaType(value, reader);
            case 20:
                return ReadSenderType(value, reader);
            case 21:
                return ReadEntryType(value, reader);
            case 22:
                return ReadErrorCode(value, reader);
            case 23:
                return ReadLoginMethod(value, reader);
            case 24:
                return ReadMessageTarget(value, reader);
            case 25:
                return ReadBoolOption(value, reader);
        }
        // Reached only for a key outside 0 to 25; the caller gets null.
        return null;
    }

    /// <summary>
    /// Unboxes value when present and otherwise reads with default(ChatMediaData.MediaType), so
    /// Deserialize can pass null for key 19.
    /// </summary>
    internal static object ReadMediaType(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatMediaData.MediaType)value, reader);
        }
        return Read(default(global::ChatMediaData.MediaType), reader);
    }

    /// <summary>
    /// Handles key 20 the same way, falling back to default(ChatMessageSenderType) when no boxed
    /// value was passed.
    /// </summary>
    internal static object ReadSenderType(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatShared.ChatMessageSenderType)value, reader);
        }
        return Read(default(global::ChatShared.ChatMessageSenderType), reader);
    }

    /// <summary>
    /// Handles key 21, replacing a null value with default(ChatMessageEntryType) before reading.
    /// </summary>
    internal static object ReadEntryType(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatShared.ChatMessageEntryType)value, reader);
        }
        return Read(default(global::ChatShared.ChatMessageEntryType), reader);
    }

    /// <summary>
    /// Handles key 22; the read maps through the same twelve-code table the packet readers use.
    /// </summary>
    internal static object ReadErrorCode(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatShared.ChatErrorCode)value, reader);
        }
        return Read(default(global::ChatShared.ChatErrorCode), reader);
    }

    /// <summary>
    /// Handles key 23, reading a LoginMethod whether or not a boxed value was passed.
    /// </summary>
    internal static object ReadLoginMethod(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatShared.LoginMethod)value, reader);
        }
        return Read(default(global::ChatShared.LoginMethod), reader);
    }

    /// <summary>
    /// Handles key 24; the read accepts only the raw values 1 and 2.
    /// </summary>
    internal static object ReadMessageTarget(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::ChatShared.ChatMessageTarget)value, reader);
        }
        return Read(default(global::ChatShared.ChatMessageTarget), reader);
    }

    /// <summary>
    /// Handles key 25; with a null value the pair starts as key 0 and false, so fields missing from
    /// the body keep those values.
    /// </summary>
    internal static object ReadBoolOption(object value, global::ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<byte, bool>)value, reader);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<byte, bool>), reader);
    }
}
#pragma warning restore CS0108, CS1591, CS0612, CS3021, IDE1006
