/*
 * Holds a 16-bit offset and length; GetBuffer returns null for any pointer.
 */
using System;

unsafe struct Section2
{
    public UInt16 Offset; 
    public UInt16 Length; 



    public static unsafe byte* GetBuffer(Section2* platform_ptr)
    {
      
        return null;
    }

}
