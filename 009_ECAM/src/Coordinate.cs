/*
 * Holds two unsigned 16-bit coordinates; AsPointer returns null for any input.
 */
using System;

unsafe struct Coordinate
{
    public UInt16 X;
    public UInt16 Y;

    public static unsafe Chunks.ChunkInfo* AsPointer(Coordinate* app_ptr)
    {
        return null;
    }
}
