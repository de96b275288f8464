using System;

/// <summary>Reads the reply frames of the device: the result segment that follows the frame header.</summary>
internal static class recvHelper
{
    /// <summary>True when the reply has a result byte at index and it equals expected (0 = success).</summary>
    internal static bool SegCompareRes(byte[] buff, int index, int expected)
    {
        return buff != null && buff.Length > index && buff[index] == expected;
    }

    /// <summary>The reply's data from index on; length 0 takes the rest of the frame.</summary>
    internal static byte[] SegRes(byte[] buff, int index, int length)
    {
        if (buff == null || buff.Length <= index)
            return new byte[0];
        int n = length > 0 ? Math.Min(length, buff.Length - index) : buff.Length - index;
        byte[] seg = new byte[n];
        Array.Copy(buff, index, seg, 0, n);
        return seg;
    }
}

/// <summary>The code's hidden-string table, read by number; no text is held here (see RuntimeSupport.RuntimeInitializer).</summary>
internal static class Tjnz52QoZWuLJRgc9FP
{
    internal static string QwMPvbkgEu0(int id)
    {
        return RuntimeSupport.RuntimeInitializer.GetString(id);
    }
}
