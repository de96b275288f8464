/*
 * Holds a code, flags, a Range of bounds and a millisecond value; GetNext returns the pointer it
 * receives.
 */
using System;

unsafe struct Measurement
{
    public UInt16 Code;
    public UInt16 Flags;
    public Range Bounds;
    public double millSecs;


    public static unsafe Measurement* GetNext(Measurement* ptr)
    {
        return ptr;
    }
}
