/*
 * Converts a 414-byte remote-unlock configuration block to and from typed values. FromBuf unpacks
 * the flag bit, the packed port-count/mode byte, the fixed-width credential fields, an
 * '&'-separated user list and the server name and IP. ToBuf writes the same values back at the
 * same offsets. The two methods share only these offsets and widths, so a layout change in one
 * must be mirrored in the other. Reads also normalise old blocks whose byte 1 was never set, so
 * they load with defaults instead of zero ports.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace XNetSocketClient
{
    public class XNetConfig_SLP
    {      
        /// <summary>
        /// Layout: 0 flags, 1 port count/storage mode, 2 user name (20), 24 user password (40), 66
        /// device password (16), 82 users list (324), 382 server name (15), 398 server IP (15).
        /// </summary>
        public const int TOTAL_LEN = 414;   // 數據長度
        /// <summary>
        /// buf must be at least 414 bytes, because the server fields are read before any check.
        /// </summary>
        public static void FromBuf(byte[] buf,out bool enableRemote,out int ethernetnum, out int savemode, out string username, out string userpsw, out string devpsw, out List<string> enableusers, out string serverIP, out string serverName)
        {
            //0 1  是否开启远程解锁 
            //2-22 用户名
            //24-64 用户密码
            //66-82 设备密码 
            //新的数据增加了设备有线网口个数以及存储方式，由于之前没有在这两位定义，因此如果检测到这两位是0或者全F，都视为默认情况：1/16
            //不仅兼容打开旧界面的情况，以便升级用户记录用户名及使用状态，而且避免其他情况导致的用户无法使用。
            enableRemote = false;
            // The 255 placeholders and the loopback IP never reach the caller, since both branches
            // below set the port count and mode and the IP is read unconditionally.
            username = userpsw = devpsw = "";
            ethernetnum = savemode = 255;
            serverIP = "127.0.0.1";
            serverName = "";
            enableusers = new List<string>();
             
            // The IP sits at 398 (TOTAL_LEN - 16) and the name at 382 (TOTAL_LEN - 32), each 15
            // bytes wide with one unused byte after it, matching where ToBuf writes them.
            serverIP = XBaseConvert.ByteArrayToString(buf, 414 - 16, 15);
            serverName = XBaseConvert.ByteArrayToString(buf, 414 - 32, 15);

            // Only bit 0 of the flag byte is tested, so 0x03 still reads as enabled.
            if ((buf[0] & 0x01) > 0)
            {
                enableRemote = true;
            }             
            // A byte of 0x00 or 0xFF yields 1 port and mode 16, a mode the 4-bit packed form below
            // can never produce.
            if (buf[1] == 0 || buf[1] == 255)//先验证是不是默认
            {
                ethernetnum = 1;//默认
                savemode = 16;//默认
            }
            else //否则取这个最近的数据
            {
                // High nibble is the port count, low nibble the mode. For example 0x24 gives 2
                // ports and mode 4, and 0x32 gives 3 ports and mode 2.
                ethernetnum = (buf[1] & 0xf0) >> 4;
                savemode = buf[1] & 0x0f;
                // A port nibble of 0 or 15 falls back to 1, so 0xF3 reads as 1 port and mode 3.
                if (ethernetnum == 0 || ethernetnum == 15)//再验证这个数是否为默认项
                {
                    ethernetnum = 1;
                }
                // A zero mode nibble falls back to 4, so 0x20 reads as 2 ports and mode 4.
                if (savemode == 0 || savemode == 31)
                {
                    savemode = 4;
                }
                else if (savemode > 16)
                {
                    savemode = 4;
                }
            }
            
            username = XBaseConvert.ByteArrayToString(buf, 2, 20);//若是没有设置过，以下字段全为0，冲_string_ 和siganl_strint获取的时候会只获取&&之前的字节，这样就为“”
            userpsw = XBaseConvert.ByteArrayToString(buf, 24, 40);
            devpsw = XBaseConvert.ByteArrayToString(buf, 66, 16);

            enableusers.Clear();
            String uses = XBaseConvert.ByteArrayToString(buf, 82,324);
            // Trailing '&' and NUL padding are stripped and empty pieces dropped, so "a&b&" gives
            // ["a", "b"] and a field holding only '&' and NUL gives an empty list.
            uses = uses.TrimEnd(new char[]{'&','\0'});
            if (!String.IsNullOrEmpty(uses))
            {
                enableusers.AddRange(uses.Split(new String[] { "&" }, StringSplitOptions.RemoveEmptyEntries));
            }

            return;

        }

        /// <summary>
        /// Builds a fresh TOTAL_LEN block in which each field is written on its own, so a null
        /// conversion result just leaves that field as zero bytes.
        /// </summary>
        public static byte[] ToBuf(bool enableRemote, int ethernetnum, int savemode, string username, string userpsw, string devpsw, List<string> enableusers,string serverIP,string serverName)
        {
            //新的数据增加了设备有线网口个数以及存储方式，由于之前没有在这两位定义，因此如果检测到这两位是0或者全F，都视为默认情况：1/16

            byte[] buf = new byte[TOTAL_LEN];
            for (int i = 0; i < TOTAL_LEN; i++)
            {
                buf[i] = 0;
            }

            if (enableRemote == true)
            {
                // Only bit 0 is ever set here, so other flag bits a read block carried are not
                // written back.
                buf[0] = 1;
            }
            
            // Port count and mode are masked to 4 bits each, so out-of-range values wrap silently
            // rather than fail.
            buf[1] += (Byte)((ethernetnum & 0x0f) << 4);  // 高位设备个数
            // Ports 3 and mode 5 pack to 0x35; a mode of 16 masks to 0, which FromBuf reads back
            // as mode 4.
            buf[1] += (Byte)(savemode & 0x0f);
                                 
            // Each length argument equals the field's width in the layout, and a null result skips
            // the copy and leaves the zeroed bytes.
            Byte[] str = XBaseConvert.StringToByteArray(username, 20);
            if (str != null)
            {
                Array.Copy(str, 0, buf, 2, str.Length);
            }

            Byte[] bstr = XBaseConvert.StringToByteArray(serverIP, 15);
            if (bstr != null)
            {
                Array.Copy(bstr, 0, buf, 414 - 16, bstr.Length);
            }

            Byte[] bstrname = XBaseConvert.StringToByteArray(serverName, 15);
            if (bstrname != null)
            {
                Array.Copy(bstrname, 0, buf, 414 - 32, bstrname.Length);
            }

            str = XBaseConvert.StringToByteArray(userpsw, 40);
            if (str != null)
            {
                Array.Copy(str, 0, buf, 24, str.Length);
            }

            str = XBaseConvert.StringToByteArray(devpsw, 16);
            if (str != null)
            {
                Array.Copy(str, 0, buf, 66, str.Length);
            }

            String userstr = "";
            foreach (String item in enableusers)
            {
                if (userstr.Length > 0)
                {
                    userstr += "&";
                }
                userstr += item;
            }
            // Names are joined with '&' and one '&' is always appended, so ["a", "b"] becomes
            // "a&b&" and an empty list writes a lone '&'.
            userstr += "&";
            // Encoding.Default is the platform's default encoding, so the stored bytes for
            // non-ASCII names depend on the machine that writes them.
            Encoding nll = Encoding.Default;
            if (nll != null)
            {
                str = nll.GetBytes(userstr);
                // Bytes past 324 are cut off, which can split the last name or a multi-byte
                // character and drop its closing '&'; FromBuf then returns the shortened name.
                if (str.Length > 324)
                {
                    Array.Copy(str, 0, buf, 82, 324);
                }
                else
                {
                    Array.Copy(str, 0, buf, 82, str.Length);
                }
            }

            return buf;
        }
    }
}
