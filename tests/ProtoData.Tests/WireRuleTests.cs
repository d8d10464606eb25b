/*
 * Pins down the model's wire rules with exact hex bytes and edge cases. These cover contract field
 * numbers, which defaults stay off the wire, how empty differs from null, which enum values fail
 * in each direction, and skipping of unknown fields. Merge tests pass a prepared object as
 * Wire.Read's into argument to check that an existing list, array or byte array is extended. The
 * last tests cover failures from a repeated dictionary key and from a subclass of ChatMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChatShared;
using ChatShared.Packets;
using ProtoBuf;
using Xunit;
using static Wire;

public class WireRuleTests
{
    /// <summary>
    /// The hex is standard protobuf: tag byte 0x10 is field 2 as a varint, so "1005" puts channel 5
    /// in field 2. The LoginPacket bytes put method 1 in field 2 and the strings in fields 5 and 6,
    /// and reserved at 0 is not written.
    /// </summary>
    public static TheoryData<object, string> OddFieldNumbers => new TheoryData<object, string>
    {
        { new LoginPacket { method = LoginMethod.PASSWORD, param0 = "a", param1 = "b" }, "10012A0161320162" },
        { new JoinChannelPacket { channel = 5 }, "1005" },
        { new LeaveChannelPacket { channel = 5 }, "1005" },
        // Each boolOptions pair is written whole, key 0 and false included.
        { new SetChannelOptionPacket { channel = 5, boolOptions = new Dictionary<byte, bool> { [0] = false } }, "0805120408001000" }
    };

    [Theory]
    [MemberData(nameof(OddFieldNumbers))]
    public void PacketsUseTheirContractFieldNumbers(object packet, string hex)
    {
        // Checks both directions: writing gives the exact hex, and rewriting what was read gives
        // the same hex again, so no field is lost or renumbered.
        Assert.Equal(hex, Hex(packet));
        object read = Read(packet.GetType(), hex);
        Assert.Equal(hex, Hex(read));
    }

    [Fact]
    public void DefaultsStayOffTheWireAndReadBackAsDefaults()
    {
        // requestId 0 and Ok (0) are both defaults, so nothing is written. An empty entry list is
        // also left off and reads back as null, not as an empty list.
        Assert.Empty(Write(new SendChatMessageReplyPacket { requestId = 0, result = ChatErrorCode.Ok }));
        SendChatMessageReplyPacket reply = Read<SendChatMessageReplyPacket>(new byte[0]);
        Assert.Equal(0, reply.requestId);
        Assert.Equal(ChatErrorCode.Ok, reply.result);

        Assert.Empty(Write(new ChatMessage { _senderType = ChatMessageSenderType.None, chatMsgEntries = new List<ChatMessageEntry>() }));
        ChatMessage message = Read<ChatMessage>(new byte[0]);
        Assert.Equal(ChatMessageSenderType.None, message._senderType);
        Assert.Null(message._senderNickname);
        Assert.Null(message.chatMsgEntries);
    }

    [Fact]
    public void EmptyTextAndBytesAreWrittenUnlikeNull()
    {
        // An empty string is still written, as field 1 with length 0, so it reads back as ""
        // instead of null. An empty data array in field 3 behaves the same way.
        Assert.Equal("0A00", Hex(new ChatTextData { text = "" }));
        Assert.Equal("", Read<ChatTextData>("0A00").text);
        Assert.Equal("1A00", Hex(new ChatMessageEntry { data = new byte[0] }));
        Assert.Equal(new byte[0], Read<ChatMessageEntry>("1A00").data);
    }

    /// <summary>
    /// Each hex holds one varint whose number has no member in its enum, for example 9 for
    /// ChatErrorCode, which jumps from 8 to 16.
    /// </summary>
    [Theory]
    [InlineData(typeof(GetChannelReplyPacket), "1009")]
    [InlineData(typeof(QueryChatHistoryPacket), "1000")]
    [InlineData(typeof(ReceiveChatMessagePacket), "0803")]
    [InlineData(typeof(ChatMessageEntry), "0803")]
    [InlineData(typeof(ChatMediaData), "0801")]
    [InlineData(typeof(ChatErrorCode), "0809")]
    [InlineData(typeof(ChatMessageTarget), "0800")]
    public void AWireNumberWithNoEnumMemberFailsTheRead(Type type, string hex)
    {
        // The read throws rather than storing the raw number in the enum field.
        Assert.Throws<ProtoException>(() => Read(type, hex));
    }

    /// <summary>
    /// These are the mirror cases: cast values with no enum member, written inside a packet or
    /// alone. 0 is included for ChatMessageTarget because its members start at 1.
    /// </summary>
    public static TheoryData<object> UnmappedEnumValues => new TheoryData<object>
    {
        new LoginReplyPacket { result = (ChatErrorCode)9 },
        new SendChatMessagePacket { target = (ChatMessageTarget)3 },
        new ChatMediaData { mediaType = (ChatMediaData.MediaType)1 },
        new LoginPacket { method = (LoginMethod)2 },
        (ChatMessageTarget)0
    };

    [Theory]
    [MemberData(nameof(UnmappedEnumValues))]
    public void AnEnumValueWithNoWireNumberFailsTheWrite(object value)
    {
        Assert.Throws<ProtoException>(() => Write(value));
    }

    [Fact]
    public void UnknownFieldsFromAPeerAreSkipped()
    {
        // Field 1 varint, field 15 bytes and field 3 fixed32 are unknown to JoinChannelPacket.
        JoinChannelPacket join = Read<JoinChannelPacket>("08077A0278791D010203041005");
        Assert.Equal(5, join.channel);
    }

    [Fact]
    public void EntriesAppendToTheMessagesList()
    {
        // into already holds an entry with tag 1; the read must keep this list instance and add
        // the new entries after it.
        List<ChatMessageEntry> entries = new List<ChatMessageEntry> { new ChatMessageEntry { tag = 1 } };
        ChatMessage into = new ChatMessage { chatMsgEntries = entries };
        // An entry, then field 1, then another entry: the second run appends as well.
        ChatMessage message = Read("52021002080752021003", into);
        // Read returns the very object it was given, filled in place.
        Assert.Same(into, message);
        Assert.Same(entries, message.chatMsgEntries);
        Assert.Equal(new[] { 1, 2, 3 }, entries.Select(entry => entry.tag));
        Assert.Equal(7, message._timestamp);
    }

    [Fact]
    public void ReceivedMessagesGrowTheArrayWithTheOldOnesFirst()
    {
        ChatMessage old = new ChatMessage { _timestamp = 1 };
        ReceiveChatMessagePacket into = new ReceiveChatMessagePacket { chatMessage = new[] { old } };
        // The null in the middle of the written array does not come back: the result holds exactly
        // three non-null messages.
        byte[] bytes = Write(new ReceiveChatMessagePacket
        {
            chatMessage = new[] { new ChatMessage { _timestamp = 2 }, null, new ChatMessage { _timestamp = 3 } }
        });
        ReceiveChatMessagePacket packet = Read(bytes, into);
        // The old element keeps its slot and its instance, and the new messages follow it in the
        // order written.
        Assert.Same(old, packet.chatMessage[0]);
        Assert.Equal(new long[] { 1, 2, 3 }, packet.chatMessage.Select(message => message._timestamp));
    }

    [Fact]
    public void RepeatedEntryDataConcatenates()
    {
        // Field 3 appears twice, first with 1 2 and then with 3 4 5. The reads concatenate them to
        // 1 through 5 instead of keeping only the last run, and an existing array [9] is extended
        // the same way.
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, Read<ChatMessageEntry>("1A0201021A03030405").data);
        ChatMessageEntry into = new ChatMessageEntry { data = new byte[] { 9 } };
        Assert.Equal(new byte[] { 9, 1, 2 }, Read("1A020102", into).data);
    }

    [Fact]
    public void ASecondMessageFieldMergesIntoTheFirst()
    {
        byte[] first = Write(new SendChatMessagePacket
        {
            requestId = 1,
            chatMessage = new ChatMessage
            {
                _timestamp = 10,
                _senderId = 2,
                chatMsgEntries = new List<ChatMessageEntry> { new ChatMessageEntry { tag = 1 } }
            }
        });
        byte[] second = Write(new SendChatMessagePacket
        {
            chatMessage = new ChatMessage
            {
                _senderId = 3,
                chatMsgEntries = new List<ChatMessageEntry> { new ChatMessageEntry { tag = 2 } }
            }
        });
        // The two packets are concatenated into one stream, so chatMessage appears twice and the
        // second merges into the first. The scalar _senderId is replaced by 3, _timestamp 10 stays
        // because the second message's 0 is not written, and the entries append to give tags 1
        // then 2.
        SendChatMessagePacket packet = Read<SendChatMessagePacket>(first.Concat(second).ToArray());
        // requestId stays 1 because the second packet's 0 is left off the wire.
        Assert.Equal(1, packet.requestId);
        Assert.Equal(10, packet.chatMessage._timestamp);
        Assert.Equal(3, packet.chatMessage._senderId);
        Assert.Equal(new[] { 1, 2 }, packet.chatMessage.chatMsgEntries.Select(entry => entry.tag));
    }

    [Fact]
    public void ARepeatedOptionKeyFailsTheRead()
    {
        // Key 1 arrives twice, so adding it again throws ArgumentException. The same happens when
        // key 1 is already in the into dictionary, so a read never overwrites an existing key.
        Assert.Throws<ArgumentException>(() => Read<SetChannelOptionPacket>("120408011001120408011000"));
        SetChannelOptionPacket into = new SetChannelOptionPacket { boolOptions = new Dictionary<byte, bool> { [1] = false } };
        Assert.Throws<ArgumentException>(() => Read("120408011001", into));
    }

    /// <summary>
    /// A subclass with no fields of its own is enough to trigger the failure.
    /// </summary>
    private class ForwardedMessage : ChatMessage
    {
    }

    [Fact]
    public void ASubclassOfChatMessageFailsTheWrite()
    {
        SendChatMessagePacket packet = new SendChatMessagePacket { chatMessage = new ForwardedMessage { _senderId = 1 } };
        // Writing rejects the derived type with InvalidOperationException, unlike the
        // ProtoException of the enum cases.
        Assert.Throws<InvalidOperationException>(() => Write(packet));
    }
}
