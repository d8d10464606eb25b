using System;
using System.IO;

// Writes and reads values through the model the way a caller does: new ProtoData() and the
// TypeModel's own Serialize and Deserialize.
internal static class Wire
{
    internal static readonly ProtoData Model = new ProtoData();

    internal static byte[] Write(object value)
    {
        MemoryStream stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    internal static T Read<T>(byte[] bytes, T into = default)
    {
        return (T)Model.Deserialize(new MemoryStream(bytes), into, typeof(T));
    }

    internal static T Read<T>(string hex, T into = default)
    {
        return Read(Convert.FromHexString(hex), into);
    }

    internal static object Read(Type type, string hex)
    {
        return Model.Deserialize(new MemoryStream(Convert.FromHexString(hex)), null, type);
    }

    internal static T RoundTrip<T>(T value)
    {
        return Read<T>(Write(value));
    }

    internal static string Hex(object value)
    {
        return Convert.ToHexString(Write(value));
    }
}
