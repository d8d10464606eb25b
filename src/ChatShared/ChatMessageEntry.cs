/*
 * One message part: type, tag and raw bytes that can hold another serialized object.
 */
namespace ChatShared
{
    public class ChatMessageEntry
    {
        public ChatMessageEntryType type;
        public int tag;
        public byte[] data;
    }
}
