/*
 * Kind of an entry's payload; tests show wire number 3 fails the read.
 */
namespace ChatShared
{
    public enum ChatMessageEntryType
    {
        Text = 0,
        Voice = 1,
        Picture = 2
    }
}
