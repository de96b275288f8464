/*
 * Holds unsigned 16-bit low and high bounds; Default returns both as zero.
 */
using System;

struct Range
{
    public UInt16 Low;
    public UInt16 High;

    public static Range Default()
    {
        return default(Range);
    }
}
