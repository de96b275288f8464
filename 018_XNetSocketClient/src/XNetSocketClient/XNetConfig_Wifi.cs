/*
 * Packs and unpacks a Wi-Fi setting block: byte 0 holds the SSID length, byte 1 the key type,
 * bytes 2 to 33 the SSID, and the key starts at byte 34. Keys for type codes up to 4 use a fixed
 * 64-byte slot, which gives a 98-byte block, while higher codes carry a key that runs to the end
 * of the buffer. ToBuf remaps two type codes before storing them, and FromBuf returns the stored
 * code unchanged.
 */
using System;

namespace XNetSocketClient
{
    // ssid加密密钥的32字节
    public class XNetConfig_Wifi
    {
        public static void FromBuf(Byte[] buf,out String ssid,out Byte keyType,out String key)
        {
            Byte ss, kt;
            ssid = "";
            keyType = 0;
            key = "";
            // Short or out-of-range input returns the empty defaults without throwing, but a
            // buffer of 32 to 97 bytes with type 4 or less still reaches the 64-byte copy below,
            // and that copy throws for it.
            if (buf == null || buf.Length <32)
            {
                return;
            }
            ss = buf[0];
            kt = buf[1];
            if (ss > 32 || kt > 5)
            {
                return;
            }

            ssid = XBaseConvert.ByteArrayToString(buf, 2, ss);

            keyType = kt;

            if (keyType > 4)
            {
                // A type 5 key takes every byte from 34 to the end, matching the resized buffer
                // ToBuf builds for codes above 4.
                key = XBaseConvert.ByteArrayToString(buf, 2 + 32, buf.Length - (2 + 32));
            }
            else
            {
                byte[] key_buf =  new byte[64];
                Array.Copy(buf, 0x22, key_buf, 0, 64);
                key = XBaseConvert.ByteArrayToString(key_buf, 0, 64).TrimEnd(new char[] { '\0' }); // 有\0字符串结尾符
            }
            
            return;
        }

        // 第一字节为ssid长度，然后是字节，以0为结束（没有结尾符0），最后字节是长度[0,32]
        // 第二字节为加密方式，0-无加密，1-WEP64，2-WEP128，3-WPA2PSK(AES),0-WPA2PSK(TKIP)，4-WPA_PSK(TKIP), 5-WPA_PSK(AES)
        public static Byte[] ToBuf(String ssid, Byte keyType, String key)
        {
            int buferlen=2+32+64;
            Byte[] buf=new Byte[buferlen];
            for (int i = 0; i < buferlen; i++)
            {
                buf[i] = 0;
            }
            Byte[] sps;
            sps = XBaseConvert.StringToByteArray(ssid, ssid.Length);
            if (sps != null)
            {
                // Codes 3 and 4 are remapped before storing, so an input of 3 is written as 4 and
                // an input of 4 as 2; other codes pass unchanged.
                switch (keyType)
                {
                    case 3:
                        keyType = 4;
                        break;
                    case 4:
                        keyType = 2;
                        break;
                }
                buf[0] = (Byte)sps.Length;
                buf[1] = keyType;
                Byte[] kp = XBaseConvert.StringToByteArray(key, key.Length);
                // For codes above 4 the buffer is rebuilt at 34 plus the key's byte count, so the
                // key is not held to 64 bytes; on the other path a key over 64 bytes makes
                // Array.Copy throw.
                if (keyType > 4&&kp!=null)
                {
                    buferlen = 2 + 32 + kp.Length;
                    buf = new Byte[buferlen];
                    for (int i = 0; i < buferlen; i++)
                    {
                        buf[i] = 0;
                    }
                    buf[0] = (Byte)sps.Length;
                    buf[1] = keyType;
                    Array.Copy(sps, 0, buf, 2, sps.Length);
                    Array.Copy(kp, 0, buf, 34, kp.Length);
                }
                else
                {
                    Array.Copy(sps, 0, buf, 2, sps.Length);
                    if (kp != null)
                    {
                        Array.Copy(kp, 0, buf, 2+32, kp.Length);
                    }
                }
            }
           
            return buf;
        }
    }
}
