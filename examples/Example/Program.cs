/*
 * Shows the wire format end to end with one shared ProtoData model. A login packet is serialized,
 * printed as hex and read back. A text payload is then serialized into its own bytes and placed in
 * a message entry. That entry is sent inside a SendChatMessagePacket round trip, and finally the
 * entry's bytes are decoded back into text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ChatShared;
using ChatShared.Packets;

public static class Program
{
    public static void Main()
    {
        ProtoData model = new ProtoData();

        LoginPacket login = new LoginPacket();
        login.method = LoginMethod.PASSWORD;
        login.param0 = "alice";
        login.param1 = "secret";
        LoginPacket loginBack = (LoginPacket)RoundTrip(model, "LoginPacket", login);
        Console.WriteLine($"  read back: method {loginBack.method}, param0 {loginBack.param0}, param1 {loginBack.param1}");

        ChatTextData text = new ChatTextData();
        text.text = "Hello, channel!";
        // The payload is serialized on its own and the entry carries only its bytes, so getting
        // the text back takes a second Deserialize that names ChatTextData.
        MemoryStream textBytes = new MemoryStream();
        model.Serialize(textBytes, text);

        ChatMessageEntry entry = new ChatMessageEntry();
        entry.type = ChatMessageEntryType.Text;
        entry.data = textBytes.ToArray();
        ChatMessage message = new ChatMessage();
        message._timestamp = 1765620000;
        message._senderId = 42;
        message._senderNickname = "alice";
        message.chatMsgEntries = new List<ChatMessageEntry> { entry };
        SendChatMessagePacket send = new SendChatMessagePacket();
        send.requestId = 7;
        send.target = ChatMessageTarget.Channel;
        send.targetIdentifier = 1001;
        send.chatMessage = message;
        SendChatMessagePacket sendBack = (SendChatMessagePacket)RoundTrip(model, "SendChatMessagePacket", send);
        ChatMessage messageBack = sendBack.chatMessage;
        ChatMessageEntry entryBack = messageBack.chatMsgEntries[0];
        // A MemoryStream built over an existing array starts at position 0, so unlike RoundTrip no
        // rewind is needed here.
        ChatTextData textBack = (ChatTextData)model.Deserialize(new MemoryStream(entryBack.data), null, typeof(ChatTextData));
        Console.WriteLine($"  read back: requestId {sendBack.requestId}, target {sendBack.target} {sendBack.targetIdentifier}, "
            + $"from {messageBack._senderNickname} ({messageBack._senderId}) at {messageBack._timestamp}, "
            + $"{messageBack.chatMsgEntries.Count} entry of type {entryBack.type}: \"{textBack.text}\"");
    }

    /// <summary>
    /// Serializes the packet, prints its bytes as uppercase hex under the given name, then reads
    /// them back as the packet's runtime type.
    /// </summary>
    private static object RoundTrip(ProtoData model, string name, object packet)
    {
        MemoryStream stream = new MemoryStream();
        model.Serialize(stream, packet);
        Console.WriteLine($"{name}: {Convert.ToHexString(stream.ToArray())}");
        // Serialize leaves the stream at its end; without rewinding, Deserialize would start there
        // and read nothing.
        stream.Position = 0;
        // Passing null as the existing value makes the model create a fresh instance of the given
        // type.
        return model.Deserialize(stream, null, packet.GetType());
    }
}
