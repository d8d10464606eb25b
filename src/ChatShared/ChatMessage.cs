/*
 * One chat message with sender details and ordered entries; an empty entry list reads back null.
 */
using System.Collections.Generic;

namespace ChatShared
{
    public class ChatMessage
    {
        public long _timestamp;
        public ChatMessageSenderType _senderType;
        public long _senderId;
        public string _senderNickname;
        public List<ChatMessageEntry> chatMsgEntries;
    }
}
