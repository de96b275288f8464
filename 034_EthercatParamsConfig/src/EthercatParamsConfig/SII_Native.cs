/*
 * Splits a raw SII image into its fixed 128-byte leading area and the category data that follows.
 */
using System;
namespace EthercatParamsConfig
{
    struct SII_Native
    {
        //截取128位向量信息buf
        public static Byte[] InterceptNormalBuf(byte[] buf)
        {
            int needSize = 128;
            Byte[] normalBuf = new Byte[needSize];
            Array.Copy(buf, 0, normalBuf, 0, needSize);
            return normalBuf;
        }
        //截取后面的类别buf信息
        public static Byte[] InterceptCategaryBuf(byte[] buf)
        {
            // A buffer shorter than 128 bytes makes needSize negative, and the allocation throws.
            int needSize = buf.Length - 128;
            Byte[] categaryBuf = new Byte[needSize];
            Array.Copy(buf, 128, categaryBuf, 0, needSize);
            return categaryBuf;
        }
    }
}
