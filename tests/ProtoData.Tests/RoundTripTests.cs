/*
 * Checks that each packet and payload type comes back from the shared model with its field values
 * intact. Most tests pass a populated object through Wire.RoundTrip and assert each field in turn.
 * JoinAndLeaveAChannel uses the model's DeepClone instead. EntryPayloadsTravelInsideEntryData
 * nests separately written payloads inside entry bytes. Defaults, nulls and empty values are
 * checked where they matter, such as entries without data or messages without entries.
 */
using System.Collections.Generic;
using ChatShared;
using ChatShared.Packets;
using Xunit;
using static Wire;

public class RoundTripTests
{
    [Fact]
    public void LogIn()
    {
        // reserved is set to 3 rather than left at 0, so the test proves that a non-default byte
        // survives as well.
        LoginPacket login = RoundTrip(new LoginPacket { reserved = 3, method = LoginMethod.PASSWORD, param0 = "alice", param1 = "secret" });
        Assert.Equal(3, login.reserved);
        Assert.Equal(LoginMethod.PASSWORD, login.method);
        Assert.Equal("alice", login.param0);
        Assert.Equal("secret", login.param1);

        // 9000000001 is above int.MaxValue (2147483647), so userid must travel as a full 64-bit
        // value to read back equal.
        LoginReplyPacket reply = RoundTrip(new LoginReplyPacket { result = ChatErrorCode.ChannelFull, userid = 9000000001L });
        Assert.Equal(ChatErrorCode.ChannelFull, reply.result);
        Assert.Equal(9000000001L, reply.userid);
    }

    [Fact]
    public void FindAChannel()
    {
        GetChannelPacket request = RoundTrip(new GetChannelPacket { requestId = 11, name = "lobby" });
        Assert.Equal(11, request.requestId);
        Assert.Equal("lobby", request.name);

        // TargetNotExist paired with a nonzero channelId shows that the error code and the id
        // round trip independently of each other.
        GetChannelReplyPacket reply = RoundTrip(new GetChannelReplyPacket { requestId = 11, result = ChatErrorCode.TargetNotExist, channelId = 1001 });
        Assert.Equal(11, reply.requestId);
        Assert.Equal(ChatErrorCode.TargetNotExist, reply.result);
        Assert.Equal(1001, reply.channelId);
    }

    [Fact]
    public void JoinAndLeaveAChannel()
    {
        // DeepClone copies through the model in one call instead of Write followed by Read, so no
        // byte array is visible here.
        JoinChannelPacket join = (JoinChannelPacket)Model.DeepClone(new JoinChannelPacket { channel = 1001 });
        Assert.Equal(1001, join.channel);

        LeaveChannelPacket leave = (LeaveChannelPacket)Model.DeepClone(new LeaveChannelPacket { channel = 1002 });
        Assert.Equal(1002, leave.channel);
    }

    [Fact]
    public void SetChannelOptions()
    {
        // Key 2 maps to false, a default value; the dictionary equality below proves that pair
        // still comes back rather than being dropped.
        SetChannelOptionPacket options = RoundTrip(new SetChannelOptionPacket
        {
            channel = 1001,
            boolOptions = new Dictionary<byte, bool> { [1] = true, [2] = false }
        });
        Assert.Equal(1001, options.channel);
        Assert.Equal(new Dictionary<byte, bool> { [1] = true, [2] = false }, options.boolOptions);
    }

    [Fact]
    public void SendAChatMessage()
    {
        // The three entries cover a default tag with one data byte, tag 2 with two bytes, and tag
        // 3 with no data at all.
        SendChatMessagePacket send = RoundTrip(new SendChatMessagePacket
        {
            requestId = 5,
            target = ChatMessageTarget.Channel,
            targetIdentifier = 1001,
            chatMessage = new ChatMessage
            {
                _timestamp = 1765620000,
                _senderType = ChatMessageSenderType.Member,
                _senderId = 42,
                _senderNickname = "alice",
                chatMsgEntries = new List<ChatMessageEntry>
                {
                    new ChatMessageEntry { type = ChatMessageEntryType.Text, data = new byte[] { 1 } },
                    new ChatMessageEntry { type = ChatMessageEntryType.Voice, tag = 2, data = new byte[] { 2, 3 } },
                    new ChatMessageEntry { type = ChatMessageEntryType.Picture, tag = 3 }
                }
            }
        });
        Assert.Equal(5, send.requestId);
        Assert.Equal(ChatMessageTarget.Channel, send.target);
        Assert.Equal(1001, send.targetIdentifier);
        ChatMessage message = send.chatMessage;
        Assert.Equal(1765620000, message._timestamp);
        Assert.Equal(ChatMessageSenderType.Member, message._senderType);
        Assert.Equal(42, message._senderId);
        Assert.Equal("alice", message._senderNickname);
        // Assert.Collection also checks count and order: exactly three entries in the written
        // order. The Picture entry's unset data reads back as null, not as an empty array.
        Assert.Collection(message.chatMsgEntries,
            entry => { Assert.Equal(ChatMessageEntryType.Text, entry.type); Assert.Equal(0, entry.tag); Assert.Equal(new byte[] { 1 }, entry.data); },
            entry => { Assert.Equal(ChatMessageEntryType.Voice, entry.type); Assert.Equal(2, entry.tag); Assert.Equal(new byte[] { 2, 3 }, entry.data); },
            entry => { Assert.Equal(ChatMessageEntryType.Picture, entry.type); Assert.Equal(3, entry.tag); Assert.Null(entry.data); });

        SendChatMessageReplyPacket reply = RoundTrip(new SendChatMessageReplyPacket { requestId = 5, result = ChatErrorCode.MessageTooLong });
        Assert.Equal(5, reply.requestId);
        Assert.Equal(ChatErrorCode.MessageTooLong, reply.result);
    }

    [Fact]
    public void ReceiveChatMessages()
    {
        // The first message leaves nickname and entries unset and the second leaves sender type
        // unset, so each default is checked in a different element.
        ReceiveChatMessagePacket received = RoundTrip(new ReceiveChatMessagePacket
        {
            target = ChatMessageTarget.Private,
            targetIdentifier = 42,
            chatMessage = new[]
            {
                new ChatMessage { _timestamp = 1, _senderType = ChatMessageSenderType.Group, _senderId = 7 },
                new ChatMessage { _timestamp = 2, _senderNickname = "bob", chatMsgEntries = new List<ChatMessageEntry> { new ChatMessageEntry { tag = 9 } } }
            }
        });
        Assert.Equal(ChatMessageTarget.Private, received.target);
        Assert.Equal(42, received.targetIdentifier);
        Assert.Equal(2, received.chatMessage.Length);
        ChatMessage first = received.chatMessage[0];
        Assert.Equal(1, first._timestamp);
        Assert.Equal(ChatMessageSenderType.Group, first._senderType);
        Assert.Equal(7, first._senderId);
        Assert.Null(first._senderNickname);
        Assert.Null(first.chatMsgEntries);
        ChatMessage second = received.chatMessage[1];
        Assert.Equal(2, second._timestamp);
        // None is 0, the enum's default, so an unset sender type reads back as None.
        Assert.Equal(ChatMessageSenderType.None, second._senderType);
        Assert.Equal("bob", second._senderNickname);
        // The entry has only a tag; Assert.Single fails unless exactly one entry came back.
        Assert.Equal(9, Assert.Single(second.chatMsgEntries).tag);
    }

    [Fact]
    public void AskForChatHistory()
    {
        // beforeTime 1765620000 and count 50 are both nonzero, so each field is actually written
        // and read back.
        QueryChatHistoryPacket query = RoundTrip(new QueryChatHistoryPacket
        {
            target = ChatMessageTarget.Channel,
            targetIdentifier = 1001,
            beforeTime = 1765620000,
            count = 50
        });
        Assert.Equal(ChatMessageTarget.Channel, query.target);
        Assert.Equal(1001, query.targetIdentifier);
        Assert.Equal(1765620000, query.beforeTime);
        Assert.Equal(50, query.count);
    }

    [Fact]
    public void LookUpAUser()
    {
        QueryUserPacket query = RoundTrip(new QueryUserPacket { requestId = 3, identifier = "alice" });
        Assert.Equal(3, query.requestId);
        Assert.Equal("alice", query.identifier);

        QueryUserReplyPacket reply = RoundTrip(new QueryUserReplyPacket { requestId = 3, result = ChatErrorCode.NotRegisteredAsUser, userid = 42 });
        Assert.Equal(3, reply.requestId);
        Assert.Equal(ChatErrorCode.NotRegisteredAsUser, reply.result);
        Assert.Equal(42, reply.userid);
    }

    [Fact]
    public void EntryPayloadsTravelInsideEntryData()
    {
        // Each payload is written to its own byte array first and stored in data, so the message
        // itself carries only opaque bytes. Decoding a payload takes a second Read that names the
        // payload type.
        ChatMessage message = RoundTrip(new ChatMessage
        {
            chatMsgEntries = new List<ChatMessageEntry>
            {
                new ChatMessageEntry { type = ChatMessageEntryType.Text, data = Write(new ChatTextData { text = "hi there" }) },
                new ChatMessageEntry { type = ChatMessageEntryType.Voice, data = Write(new ChatMediaData { mediaType = ChatMediaData.MediaType.Image, playLength = 12, url = "media/1.ogg" }) },
                new ChatMessageEntry { tag = 1, data = Write(new ChatSenderInfo { pid = 42, level = 5, vipLevel = 2, titleLevel = 3, iconEntry = 17 }) }
            }
        });

        Assert.Equal("hi there", Read<ChatTextData>(message.chatMsgEntries[0].data).text);

        ChatMediaData media = Read<ChatMediaData>(message.chatMsgEntries[1].data);
        Assert.Equal(ChatMediaData.MediaType.Image, media.mediaType);
        Assert.Equal(12, media.playLength);
        Assert.Equal("media/1.ogg", media.url);

        // The third entry keeps the default type Text with tag 1 yet holds a ChatSenderInfo. The
        // bytes are decoded as whatever type the reader names, and nothing in the entry is passed
        // to Read.
        ChatSenderInfo sender = Read<ChatSenderInfo>(message.chatMsgEntries[2].data);
        Assert.Equal(42, sender.pid);
        Assert.Equal(5, sender.level);
        Assert.Equal(2, sender.vipLevel);
        Assert.Equal(3, sender.titleLevel);
        Assert.Equal(17, sender.iconEntry);
    }

    [Fact]
    public void SingleValuesAtTheTopLevel()
    {
        // An enum value and a KeyValuePair each round trip on their own, without a containing
        // packet.
        Assert.Equal(ChatErrorCode.AlreadyLogout, RoundTrip(ChatErrorCode.AlreadyLogout));
        Assert.Equal(new KeyValuePair<byte, bool>(4, true), RoundTrip(new KeyValuePair<byte, bool>(4, true)));
        // A plain object has no fields, so writing it yields zero bytes. Reading zero bytes as
        // object creates a new plain object rather than returning null.
        Assert.Empty(Write(new object()));
        Assert.Equal(typeof(object), Read<object>(new byte[0]).GetType());
    }
}
