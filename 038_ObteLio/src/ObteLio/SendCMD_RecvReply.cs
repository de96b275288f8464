/*
 * Talks to a separate service over one TCP connection to find a device on a serial port, assign
 * and release that port, and read or write the device's configuration blocks. Every command fills
 * the shared SendBuf, sets SendLen and calls SendRecv. SendRecv frames the request with a 2-byte
 * big-endian length, reads one framed reply into RecvBuf and returns its length, and byte 0 of the
 * reply is a status where 0 means success. SendCMD_RecvReply_Init opens the connection and
 * SendCMD_RecvReply_Delete closes it. FindDevice stores the device's Net and ID, which ReadConfig
 * and WriteConfig put into each request, and while Net is 0 they refuse to send. ModBusWriteConfig
 * and XNetWriteConfig only encode settings into a block and hand it to WriteConfig through the
 * shared instance.
 */
using System;
using System.Windows;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ObteLio
{
    /// <summary>
    /// The socket, the send buffer and the found device's address live in static fields, so all
    /// instances share one connection and one addressed device; only RecvBuf and SendLen belong to
    /// an instance.
    /// </summary>
    class SendCMD_RecvReply
    {
        /// <summary>
        /// Number of request bytes in SendBuf that SendRecv sends after the length prefix; each
        /// command sets it right after filling SendBuf.
        /// </summary>
        private ushort SendLen;

        /// <summary>
        /// Shared instance; ModBusWriteConfig and XNetWriteConfig send through it rather than
        /// through this.
        /// </summary>
        public static SendCMD_RecvReply instance = new SendCMD_RecvReply();
        /// <summary>
        /// Request payload without the length prefix; static, so every instance writes into the
        /// same buffer and a request must be sent before the next one is built.
        /// </summary>
        private static byte[] SendBuf = new byte[65530];
        /// <summary>
        /// Reply payload with its length prefix removed, so byte 0 is the status; ReadConfig hands
        /// this array itself to its callers.
        /// </summary>
        private byte[] RecvBuf = new byte[65530];
        /// <summary>
        /// Port stored by the last successful ConfigCOMPort; 0 means none, and then DelCOMPort does
        /// nothing.
        /// </summary>
        private static byte COMPort = 0;
        /// <summary>
        /// Device address from the last FindDevice reply; while it is 0, ReadConfig and WriteConfig
        /// stop before sending.
        /// </summary>
        public static ushort Net = 0;
        /// <summary>
        /// Station address paired with Net; FindDevice resets it to 1 before each search.
        /// </summary>
        public static ushort ID = 0;
        /// <summary>
        /// Type, series and model bytes of the last 9-byte FindDevice reply, read back by GetComNu.
        /// </summary>
        private static byte Dev_Type = 0;
        private static byte Dev_Series = 0;
        private static byte Dev_Model = 0;
        /// <summary>
        /// One socket shared by all instances; replaced on each Init retry and by ReSetConnect.
        /// </summary>
        private static Socket c_socket;

        public SendCMD_RecvReply()
        {
        }
        ~SendCMD_RecvReply()
        {

        }

        /// <summary>
        /// Connects to port 2323 at a fixed address and returns on the first success or once the
        /// retry window has passed.
        /// </summary>
        public void SendCMD_RecvReply_Init()
        {
            IPAddress ipAdd = new IPAddress(0x0100007f);
            // The service has just been started (FormMain.ExeCommand) and may not listen yet, so a
            // refused connect is tried again on a new socket for up to 10 s.
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (true)
            {
                // A socket whose connect failed is closed below and cannot be reused, so each
                // attempt creates a fresh one.
                c_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // A connect that still fails is only logged. Later sends then throw inside
                    // SendRecv, which returns 0.
                    c_socket.Connect(ipAdd, 2323);
                    return;
                }
                catch (System.Exception e)
                {
                    if (DateTime.Now < deadline)
                    {
                        c_socket.Close();
                        // The 100 ms pause keeps the retries to at most about 100 inside the 10 s
                        // window.
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    Console.WriteLine("Unexpected exception : {0}", e.ToString());
                    return;
                }
            }
        }
        /// <summary>
        /// Any exception from Shutdown or Close, such as on a socket that never connected, is
        /// swallowed so teardown always returns normally.
        /// </summary>
        public void SendCMD_RecvReply_Delete()
        {
            try
            {
                c_socket.Shutdown(SocketShutdown.Both);
                c_socket.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Zeros only the first 2000 bytes of RecvBuf.
        /// </summary>
        private void ClearRecvBuf()
        {
            int i;
            for (i = 0; i < 2000; i++)
            {
                RecvBuf[i] = 0;
            }
        }
        /// <summary>
        /// Joins two bytes into a big-endian word: high 0x12 and low 0x34 give 0x1234, the order in
        /// which the reply carries Net and ID.
        /// </summary>
        private ushort Byte2Word(byte high, byte low)
        {
            int word = 0;
            ushort res;

            word |= low & 0xff;
            word |= (high << 8) & 0xff00;

            res = (ushort)(word & 0xffff);
            return res;
        }
        /// <summary>
        /// Splits a word for a request, high byte first: 0x1234 gives HighByte 0x12 and LowByte
        /// 0x34.
        /// </summary>
        private byte LowByte(ushort word)
        {
            return (byte)(word & 0xff);
        }
        private byte HighByte(ushort word)
        {
            return (byte)((word & 0xff00) >> 8);
        }

        /// <summary>
        /// Replaces the shared socket with a new connection to the same address and port; SendRecv
        /// calls it after a connection reset. Unlike Init it tries once and only logs a failure.
        /// </summary>
        public void ReSetConnect()
        {
            c_socket.Shutdown(SocketShutdown.Both);
            c_socket.Close();
            c_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            c_socket.ReceiveBufferSize = 65530;
            IPAddress ipAdd = new IPAddress(0x0100007f);
            try
            {
                c_socket.Connect(ipAdd, 2323);
            }
            catch (System.Exception e)
            {
                Console.WriteLine("Unexpected exception : {0}", e.ToString());
            }
        }

        /// <summary>
        /// Copies the type, series and model from the last 9-byte FindDevice reply into
        /// global_Object and returns the ComNum that C_DeviceInfo gives for them; before any such
        /// reply all three are 0.
        /// </summary>
        public int GetComNu()
        {
            global_Object.DeviceType.Type = Dev_Type;
            global_Object.DeviceType.Serial = Dev_Series;
            global_Object.DeviceType.Model = Dev_Model;
            C_DeviceInfo deviceInfo = new C_DeviceInfo(Dev_Type, Dev_Series, Dev_Model);
            return deviceInfo.ComNum;
        }

        /// <summary>
        /// Sends one request framed as a 2-byte big-endian length followed by SendLen bytes, then
        /// reads one framed reply into RecvBuf from index 0. Returns the reply length, or 0 on a
        /// socket error, a closed connection or an oversized reply. RecvBuf is cleared first, so
        /// on failure its bytes read as 0.
        /// </summary>
        private int SendRecv()
        {
            byte[] Len = new byte[2];
            byte[] TempBuf = new byte[65530];
            int i, j, RecvLen = 0;

            Array.Clear(TempBuf, 0, TempBuf.Length);
            Array.Clear(RecvBuf, 0, RecvBuf.Length);
            // The length prefix is big-endian: SendLen 12 goes out as 0x00 0x0C.
            Len[0] = (byte)(SendLen >> 8);
            Len[1] = (byte)(SendLen & 0xff);
            ClearRecvBuf();

            while (true)
            {
                try
                {
                    c_socket.Send(Len, 2, SocketFlags.None);
                    c_socket.Send(SendBuf, SendLen, SocketFlags.None);

                    // Receive may return fewer bytes than asked, so both the header and the body
                    // are read in loops until complete; a return of 0 means the peer closed the
                    // connection, and the call then yields 0.
                    for (i = 0; i != 2; )
                    {
                        int n = c_socket.Receive(TempBuf, i, 2 - i, SocketFlags.None);
                        if (n == 0) return 0;
                        i += n;
                    }
                    // Reply length from the big-endian header: bytes 0x01 0x02 give 258.
                    RecvLen = (TempBuf[0] << 8) + TempBuf[1];
                    // Header values from 65531 to 65535 are refused with a message box.
                    if (RecvLen > 65530)
                    {
                        MessageBox.Show("Not Success,please try again");
                        return 0;
                    }
                    // For length 0 the body loop is skipped and 0 is returned, which callers
                    // cannot tell apart from a failure.
                    for (i = 0; i != RecvLen; )
                    {
                        int n = c_socket.Receive(TempBuf, 2 + i, RecvLen - i, SocketFlags.None);
                        if (n == 0) return 0;
                        i += n;
                    }
                    // Drops the 2-byte header so RecvBuf[0] is the first payload byte.
                    for (j = 0; j < RecvLen; j++)
                    {
                        RecvBuf[j] = TempBuf[j + 2];
                    }
                    return RecvLen;
                }
                catch (SocketException e)
                {
                    // On a reset the connection is rebuilt and the whole request, prefix included,
                    // is sent again; every other socket error gives 0.
                    if (e.SocketErrorCode == SocketError.ConnectionReset)
                    {
                        ReSetConnect();
                        continue;
                    }
                    else if (e.SocketErrorCode == SocketError.TimedOut)
                    {
                        return 0;
                    }
                    else return 0;
                }
            }
        }

        /// <summary>
        /// Command 129 assigns a serial port in the service. The port is remembered only when a
        /// reply with status 0 arrives, so DelCOMPort can release it later.
        /// </summary>
        public void ConfigCOMPort(byte comportno)
        {
            SendBuf[0] = 129;
            SendBuf[1] = comportno;
            SendLen = 2;
            
            int ret = SendRecv();
            if (ret != 0 && RecvBuf[0] == 0)
            {
                COMPort = comportno;
            }
            else
            {
                // Statuses 1 and 2 get their own messages. A failed exchange leaves RecvBuf zeroed
                // by SendRecv, so it reads as status 0 here and reaches the generic message.
                if (RecvBuf[0] == 1)
                {
                    MessageBox.Show("Do not have the Comport!");
                    return;
                }
                if (RecvBuf[0] == 2)
                {
                    MessageBox.Show("Can not open the Comport!");
                    return;
                }
                MessageBox.Show("ConfigCOMPort err ！");
            }
            
        }
        /// <summary>
        /// Releases the port stored by ConfigCOMPort with command 130. It skips when no port is
        /// stored or ComNo already holds 250, and on success it sets ComNo to 250 and clears
        /// COMPort.
        /// </summary>
        public void DelCOMPort()
        {
            if (COMPort == 0 || global_Object.ComNo == 250)//分配的串口为0，未找到串口
            {
                return;
            }
            SendBuf[0] = 130;
            SendBuf[1] = COMPort;
            SendLen = 2;
            
            int ret = SendRecv();


            if (ret != 0 && RecvBuf[0] == 0)
            {
                global_Object.ComNo = 250;
                COMPort = 0;
            }
            else
            {
                // Status 1 returns without a message, unlike 2 and 3; a failed exchange reads as
                // status 0 here and shows the generic message.
                if (RecvBuf[0] == 1)
                {
                    return;
                }
                if (RecvBuf[0] == 2)
                {
                    MessageBox.Show("Do not have the Comport!");
                    return;
                }
                if (RecvBuf[0] == 3)
                {
                    MessageBox.Show("Failed to config the Comport!");
                    return;
                }
                MessageBox.Show("DelCOMPort err ！");
            }
        }

        /// <summary>
        /// Asks the service to search a serial port, either by a 10-byte ID (command 7, a 12-byte
        /// request) or by type, series and model (command 0, 5 bytes). Returns 0 only for a 9-byte
        /// reply with status 0 and nonzero Net and ID; any other outcome shows a message and
        /// returns 1.
        /// </summary>
        public UInt16 FindDevice(byte comportno, byte Type, byte Serial, byte Model, bool useID, byte[] IDByte)
        {

            // Cleared first, so a search that gets no 9-byte reply leaves Net at 0, and reads and
            // writes are refused until a later search succeeds.
            Net = 0;
            ID = 1;
            if (useID)
            {
                SendBuf[0] = 7;
                SendBuf[1] = comportno;
                // IDByte must hold at least 10 bytes, or Array.Copy throws.
                Array.Copy(IDByte, 0, SendBuf, 2, 10);
                SendLen = 12;
            }
            else
            {
                SendBuf[0] = 0;
                SendBuf[1] = comportno;
                SendBuf[2] = Type;
                SendBuf[3] = Serial;
                SendBuf[4] = Model;
                SendLen = 5;

            }
            
            int ret;
            byte port;
            DateTime mDateTime = new DateTime();
            mDateTime = DateTime.Now;
            string currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");

            ret = SendRecv();

            mDateTime = DateTime.Now;
            currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");
            // Reply layout: status, type, series, model, Net high and low, ID high and low, port.
            // For example 0,3,x,x,0,1,0,5,4 gives Net 1, ID 5 and port 4.
            if (ret == 9)
            {
                // These fields, Net, ID and EthDevType are all stored before the status byte is
                // checked, whatever its value.
                Dev_Type = RecvBuf[1];
                Dev_Series = RecvBuf[2];
                Dev_Model = RecvBuf[3];
                Net = Byte2Word(RecvBuf[4], RecvBuf[5]);
                ID = Byte2Word(RecvBuf[6], RecvBuf[7]);
                port = RecvBuf[8];
                switch (Dev_Type)
                {
                    case 3:
                        global_Object.EthDevType = global_Object.E_EthDevType.EthPLC;
                        break;
                    case 20:
                        // Type 20 with a series other than 1 to 3 leaves EthDevType as it was.
                        switch (Dev_Series)
                        {
                            case 1:
                                global_Object.EthDevType = global_Object.E_EthDevType.Box_4G;
                                break;
                            case 2:
                                global_Object.EthDevType = global_Object.E_EthDevType.WBOX;
                                break;
                            case 3:
                                global_Object.EthDevType = global_Object.E_EthDevType.ABox;
                                break;
                        }
                        break;
                    case 5:
                        global_Object.EthDevType = global_Object.E_EthDevType.TouchDev;
                        break;
                    default:
                        global_Object.EthDevType = global_Object.E_EthDevType.None;
                        break;
                }
                if (RecvBuf[0] == 0)
                {
                    if (Net == 0 || ID == 0)
                    {
                        MessageBox.Show("COM" + port.ToString() + "UnKnow Device returns An Invalid Addr(Net and Station err)");

                    }
                    else
                    {
                        // ComNo takes the port from the reply, not the comportno argument.
                        global_Object.ComNo = RecvBuf[8];
                        global_Object.DeviceType.Type = Dev_Type;
                        global_Object.DeviceType.Serial = Dev_Series;
                        global_Object.DeviceType.Model = Dev_Model;
                        return 0;
                    }
                }
                else if (RecvBuf[0] == 1)
                {
                    MessageBox.Show("COM" + port.ToString() + "Config Failed! Please find device again \n");
                }
                else if (RecvBuf[0] == 2)
                {
                    MessageBox.Show("COM" + port.ToString() + "Config Failed! Please find device again \n");
                }
                else
                {
                    MessageBox.Show("COM" + port.ToString() + "Config Failed! Please find device again \n");
                }

            }
            else if (ret == -1)
            {
                MessageBox.Show("Time Out");
            }
            else
            {
                MessageBox.Show("There some errors when communicating to XnetServer!");
            }
            return 1;
        }

        /// <summary>
        /// Sends command 1 with access byte 0 and the block Type; only Type 1 adds the port byte,
        /// so the request is 8 bytes for Type 1 and 7 otherwise. Returns RecvBuf itself: byte 0 is
        /// 0 with the block after it on success and is forced to 1 on any failure, and the next
        /// command overwrites the array.
        /// </summary>
        public byte[] ReadConfig(byte Type, byte com)
        {
            // 250 is the value DelCOMPort stores after releasing the port; it is turned back to 0
            // before each read or write.
            if (global_Object.ComNo == 250)
            {
                global_Object.ComNo = 0;
            }
            if (Net == 0)
            {
                MessageBox.Show("Please find device first! \n");
                RecvBuf[0] = 1;
                return RecvBuf;
            }
            SendBuf[0] = 1;
            SendBuf[1] = HighByte(SendCMD_RecvReply.Net);
            SendBuf[2] = LowByte(SendCMD_RecvReply.Net);
            SendBuf[3] = HighByte(SendCMD_RecvReply.ID);
            SendBuf[4] = LowByte(SendCMD_RecvReply.ID);
            SendBuf[5] = 0;
            SendBuf[6] = Type;
            if (Type == 1)
            {
                SendBuf[7] = com;
                SendLen = 8;
            }
            else
            {
                SendLen = 7;
            }
            int ret;
            DateTime mDateTime = new DateTime();
            mDateTime = DateTime.Now;
            string currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");

            ret = SendRecv();

            mDateTime = DateTime.Now;
            currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");

            if (ret != 0)
            {
                // Only types 1, 2, 3, 4, 6 and 10 can return data; any other type shows an error
                // even when the reply status is 0.
                switch (Type)
                {
                    case 1://Read COM Config
                    case 3://Read Channel Config
                    case 2://Read Ctrl_COM Config
                    case 4://Read TMR Config
                    case 6://Read IO Config
                    case 10://Read ModBus Config
                        if (RecvBuf[0] == 0)
                        {
                            return RecvBuf;
                        }
                        else if (RecvBuf[0] == 1)
                        {
                            MessageBox.Show("Service:Read failed! \n");
                        }
                        else
                        {
                            MessageBox.Show("Undefined error!\n");
                        }

                        break;
                    default:
                        MessageBox.Show("Undefined error!");
                        break;
                }
            }
            else
            {
                MessageBox.Show("ConfigTool:Can't communicate with Service!\nPlease restart Service and ConfigTool and try again.");
            }

            RecvBuf[0] = 1;
            return RecvBuf;
        }

        /// <summary>
        /// The request is command 1, Net, ID, access byte 1, Type, the port for Type 1 only, then
        /// Len bytes of Buf. For Type 1 with Len 41 the header is 8 bytes and SendLen becomes 49.
        /// Returns 0 on status 0, and 1 otherwise after a message that names the status.
        /// </summary>
        public ushort WriteConfig(byte Type, byte Com, byte[] Buf, int Len)
        {
            CfgPara Buff = new CfgPara();

            if (Net == 0)
            {
                MessageBox.Show("Please find device first! \n");
                return 1;
            }
            if (global_Object.ComNo == 250)
            {
                global_Object.ComNo = 0;
            }
            SendBuf[0] = 1;
            SendBuf[1] = HighByte(SendCMD_RecvReply.Net);
            SendBuf[2] = LowByte(SendCMD_RecvReply.Net);
            SendBuf[3] = HighByte(SendCMD_RecvReply.ID);
            SendBuf[4] = LowByte(SendCMD_RecvReply.ID);
            SendBuf[5] = 1;
            SendBuf[6] = Type;
            int i, j;
            if (Type == 1)
            {
                SendBuf[7] = Com;
                j = 8;
                SendLen = 8;
            }
            else
            {
                j = 7;
                SendLen = 7;
            }
            // Buf must hold at least Len bytes, and header plus Len must fit in SendBuf's 65530
            // bytes.
            for (i = 0; i < Len; i++)
            {
                SendBuf[j + i] = Buf[i];
            }
            SendLen += (ushort)Len;

            int ret;

            DateTime mDateTime = new DateTime();
            mDateTime = DateTime.Now;
            string currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");

            RecvBuf[0] = 0xFF;
            ret = SendRecv();
            mDateTime = DateTime.Now;
            currentTimeStr = mDateTime.ToString("yyyy-MM-dd hh:mm:ss.fff");
            if (ret != 0)
            {
                if (RecvBuf[0] == 0)
                {
                    return 0;
                }
                else if (RecvBuf[0] == 1)
                {
                    MessageBox.Show("Service:AL_TimeOut error!\nThere are some errors between Service and Device \n");
                }
                else if (RecvBuf[0] == 2)
                {
                    MessageBox.Show("Device:Do not have this Comport! \n");
                }
                else if (RecvBuf[0] == 3)
                {
                    MessageBox.Show("Device:Write config info failed! \n");
                }
                else if (RecvBuf[0] == 4)
                {
                    MessageBox.Show("Device:Not configuration mode,please check your device.\n");
                }
                else
                {
                    MessageBox.Show("Device:undefine error.");
                }
            }
            else
            {
                MessageBox.Show("ConfigTool:Can't communicate with Service!\nPlease restart Service and ConfigTool and try again.");
            }
            return 1;
        }

        /// <summary>
        /// Builds a 41-byte block whose first 9 bytes carry the settings; the rest stay 0 from the
        /// new array. It is written as Type 1 for Com, and the result of WriteConfig is not used,
        /// so this returns 0 whether or not the write succeeded.
        /// </summary>
        public ushort ModBusWriteConfig(byte Com, byte Station, bool isRTU, int BaudRateReal, byte DataBitReal, string ParityBitReal, string StopBitReal, ushort Reply_TimeOut)
        {
            byte[] tempBuf = new byte[100];
            byte DataByte = 0;
            byte ParityVal = 0;
            byte StopVal = 0;
            byte baudrateVal = 0;
            int Len = 0;
            // Byte 0 is 2 in this block and 1 in the block XNetWriteConfig builds.
            tempBuf[0] = 2;
            tempBuf[1] = Station;

            if (isRTU)
            {
                tempBuf[2] = 0;
            }
            else
            {
                // Bit 7 of byte 2 is set when isRTU is false.
                tempBuf[2] = 128;
            }


            // An unlisted rate is sent as 24, the same code as 4500000.
            switch (BaudRateReal)
            {
                case 300:
                    baudrateVal = 1;
                    break;
                case 600:
                    baudrateVal = 2;
                    break;
                case 1200:
                    baudrateVal = 3;
                    break;
                case 2400:
                    baudrateVal = 4;
                    break;
                case 4800:
                    baudrateVal = 5;
                    break;
                case 9600:
                    baudrateVal = 6;
                    break;
                case 19200:
                    baudrateVal = 7;
                    break;
                case 28800:
                    baudrateVal = 8;
                    break;
                case 38400:
                    baudrateVal = 9;
                    break;
                case 57600:
                    baudrateVal = 10;
                    break;
                case 115200:
                    baudrateVal = 11;
                    break;
                case 192000:
                    baudrateVal = 12;
                    break;
                case 256000:
                    baudrateVal = 13;
                    break;
                case 288000:
                    baudrateVal = 14;
                    break;
                case 384000:
                    baudrateVal = 15;
                    break;
                case 512000:
                    baudrateVal = 16;
                    break;
                case 576000:
                    baudrateVal = 17;
                    break;
                case 768000:
                    baudrateVal = 18;
                    break;
                case 1000000:
                    baudrateVal = 19;
                    break;
                case 1200000:
                    baudrateVal = 20;
                    break;
                case 1500000:
                    baudrateVal = 21;
                    break;
                case 2400000:
                    baudrateVal = 22;
                    break;
                case 3000000:
                    baudrateVal = 23;
                    break;
                case 4500000:
                    baudrateVal = 24;
                    break;
                case 7500000:
                    baudrateVal = 25;
                    break;
                case 9000000:
                    baudrateVal = 26;
                    break;
                default:
                    baudrateVal = 24;
                    break;
            }
            tempBuf[3] = baudrateVal;

            // Values outside the listed cases leave the code at 0, so an unknown data width is
            // sent like 5 bits, an unknown parity like None and an unknown stop setting like 1.
            switch (DataBitReal)
            {
                case 5:
                    DataByte = 0;
                    break;
                case 6:
                    DataByte = 1;
                    break;
                case 7:
                    DataByte = 2;
                    break;
                case 8:
                    DataByte = 3;
                    break;
                case 9:
                    DataByte = 4;
                    break;
            }

            switch (ParityBitReal)
            {
                case "None":
                    ParityVal = 0;
                    break;
                case "Odd":
                    ParityVal = 1;
                    break;
                case "Even":
                    ParityVal = 2;
                    break;
                case "Empty":
                    ParityVal = 3;
                    break;
                case "Mask":
                    ParityVal = 4;
                    break;
            }

            switch (StopBitReal)
            {
                case "1":
                    StopVal = 0;
                    break;
                case "1.5":
                    StopVal = 1;
                    break;
                case "2":
                    StopVal = 2;
                    break;
            }

            // Data bits go into bits 0 to 2, parity into bits 3 to 5 and stop bits into bits 6 and
            // 7: 8 data bits, Even parity and 1 stop bit give 3 + 16 + 0 = 19.
            tempBuf[4] = (byte)(DataByte + (ParityVal << 3) + (StopVal << 6));
            tempBuf[5] = 3;

            // The reply timeout is stored big-endian in bytes 6 and 7.
            tempBuf[6] = (byte)(Reply_TimeOut >> 8);
            tempBuf[7] = (byte)(Reply_TimeOut & 0xFF);
            tempBuf[8] = 3;

            Len = 9 + 32;
            instance.WriteConfig(1, Com, tempBuf, Len);
            return 0;
        }

        /// <summary>
        /// Encodes an address and network settings into a block for WriteConfig Type 1. The TBN
        /// layout is 10 bytes, and every other type uses 56 bytes with a slave bitmap. Returns 0
        /// whatever WriteConfig reports.
        /// </summary>
        public ushort XNetWriteConfig(byte Com, ushort Net, ushort ID, string NetType, int BaudRateReal, ushort TokenTime, bool isCycle, byte MaxNodeNum, byte[] SlaverList)
        {
            byte[] tempBuf = new byte[100];
            byte baudrateVal = 0;
            int Len = 0;
            int i = 0;
            int j = 0;
            int SlaverNum = (SlaverList == null) ? 0 : SlaverList.Length;
            tempBuf[0] = 1;//write XNet Config
            tempBuf[1] = (byte)(Net >> 8);
            tempBuf[2] = (byte)Net;
            tempBuf[3] = (byte)(ID >> 8);
            tempBuf[4] = (byte)ID;
            // An unknown NetType leaves byte 5 at 0, which takes the non-TBN layout below.
            switch (NetType)
            {
                case "HDN":
                    tempBuf[5] = 1;
                    break;
                case "TBN":
                    tempBuf[5] = 2;//TokenBus Net
                    break;
                case "PPFD":
                    tempBuf[5] = 3;
                    break;
            }

            switch (BaudRateReal)
            {
                case 300:
                    baudrateVal = 1;
                    break;
                case 600:
                    baudrateVal = 2;
                    break;
                case 1200:
                    baudrateVal = 3;
                    break;
                case 2400:
                    baudrateVal = 4;
                    break;
                case 4800:
                    baudrateVal = 5;
                    break;
                case 9600:
                    baudrateVal = 6;
                    break;
                case 19200:
                    baudrateVal = 7;
                    break;
                case 28800:
                    baudrateVal = 8;
                    break;
                case 38400:
                    baudrateVal = 9;
                    break;
                case 57600:
                    baudrateVal = 10;
                    break;
                case 115200:
                    baudrateVal = 11;
                    break;
                case 192000:
                    baudrateVal = 12;
                    break;
                case 256000:
                    baudrateVal = 13;
                    break;
                case 288000:
                    baudrateVal = 14;
                    break;
                case 384000:
                    baudrateVal = 15;
                    break;
                case 512000:
                    baudrateVal = 16;
                    break;
                case 576000:
                    baudrateVal = 17;
                    break;
                case 768000:
                    baudrateVal = 18;
                    break;
                case 1000000:
                    baudrateVal = 19;
                    break;
                case 1200000:
                    baudrateVal = 20;
                    break;
                case 1500000:
                    baudrateVal = 21;
                    break;
                case 2400000:
                    baudrateVal = 22;
                    break;
                case 3000000:
                    baudrateVal = 23;
                    break;
                case 4500000:
                    baudrateVal = 24;
                    break;
                case 7500000:
                    baudrateVal = 25;
                    break;
                case 9000000:
                    baudrateVal = 26;
                    break;
                default:
                    baudrateVal = 24;
                    break;
            }
            // TBN block: baud code, token time big-endian, then the node limit.
            if (tempBuf[5] == 2)
            {

                tempBuf[6] = baudrateVal;
                tempBuf[7] = (byte)(TokenTime >> 8);
                tempBuf[8] = (byte)(TokenTime);
                tempBuf[9] = MaxNodeNum;

                Len = 9 + 1;
            }
            else
            {
                if (isCycle)
                {
                    tempBuf[6] = 0x80;
                }
                else
                {
                    tempBuf[6] = 0x00;
                }



                tempBuf[7] = baudrateVal;
                // Bytes 8 to 24 form a 17-byte slave bitmap, cleared before any bits are set.
                for (i = 8; i < 25; i++)
                {
                    tempBuf[i] = 0;
                }
                for (j = 0; j < SlaverNum; j++)
                {
                    // Each entry is decremented in place, so the caller's array changes. Entry n
                    // sets bit n-1: for 10, byte 8 + 9/8 = 9 gets bit 9%8 = 1.
                    SlaverList[j]--;
                    tempBuf[(SlaverList[j] / 8) + 8] |= (byte)(1 << (SlaverList[j] % 8));
                }
                // The sent length is 56 bytes, more than the 25 filled in; the rest are 0 from the
                // new array.
                Len = 25 + 31;
            }

            instance.WriteConfig(1, Com, tempBuf, Len);
            return 0;
        }
        /// <summary>
        /// Sends command 128 with argument 1, ignores the reply and always returns 0.
        /// </summary>
        public ushort CloseConnet()
        {
            int ret;
            SendBuf[0] = 128;
            SendBuf[1] = 1;

            SendLen = 2;
            ret = SendRecv();
            return 0;
        }
    }
}
