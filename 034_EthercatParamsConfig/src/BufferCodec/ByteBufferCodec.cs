/*
 * EncodeBuffer and DecodeBuffer both ignore their input array and return null, so neither
 * direction yields bytes.
 */
namespace BufferCodec
{
    internal struct ByteBufferCodec
    {
        public static byte[] EncodeBuffer(byte[] data)
        {
            return null;
        }
        public static byte[] DecodeBuffer(byte[] data)
        {
            return null;
        }
    }
}
