/*
 * Models one serial port's network configuration as a 265-byte buffer read from and written to the
 * device through IXNetConfigReadWrite. The base class reads the raw buffer by port name and takes
 * the net type from its first two bytes. XNetworkConfig_Base.Create then picks the subclass, whose
 * Apply method unpacks the frame after those two bytes into properties. Writing runs the other
 * way: the subclass packs its properties into its frame struct, PutFrame copies the struct over
 * the same offset in ConfigRWBuf, and the whole buffer is sent to the port's index.
 */
using XNetSocketClient.Common;
using System;
using System.Runtime.InteropServices;

namespace XNetSocketClient
{
    public abstract class XNetworkConfig : ConfigData
    {
        #region 公用字段
        public override string Name { get { return _ComNum; } }
        /// <summary>
        /// This is the port index for device calls, looked up from the port name through ComOrder;
        /// ToBytes uses the same lookup, so reads and writes address the same port.
        /// </summary>
        protected byte _ComIndex { get { return Util.GetDefaultValue<ComOrder>(_ComNum); } }
        protected string _ComNum = "COM1"; // 字符串表示
        public string ComNum { get => _ComNum; set => _ComNum = value; }
        #endregion
        #region 操作接口            
        internal virtual void LoadFromReader(IXNetConfigReadWrite rw)
        {
            ConfigRWBuf = ToBytes(rw, _ComNum);
        }
        internal static byte[] ToBytes(IXNetConfigReadWrite rw, string comName) 
        {
            // TotalSize is 265 bytes, which holds the net-type field and either the free-format
            // frame or the Modbus frame.
            var buf = new byte[XNetworkConfig_Comms.XNet.TotalSize];
            rw.ConfigNetwork_Read(Util.GetDefaultValue<ComOrder>(comName), buf);
            return buf;
        }

        public abstract SupportNetType NetType { get;  }
        internal static XNetworkConfig FromReader(IXNetConfigReadWrite rw, string comName)
        {
            var rebuf = ToBytes(rw, comName);

            return FromBytes(rebuf, comName);
        }
        internal static SupportNetType ParseNetType(byte[] buf)
        {
            // The net type is the 16-bit value in bytes 0 and 1; the frames start at byte 2.
            return (SupportNetType)Util.BytesToInt16(buf, 0);
        }
        internal static XNetworkConfig FromBytes(byte[] buf, string comName)
        {
            var netType = ParseNetType(buf);
            // The net type picks the class; the frame bytes then fill its settings.
            var config = XNetworkConfig_Base.Create(netType, comName);
            // Only the Free and Modbus subclasses are unpacked here; any other subclass receives
            // just the raw buffer, and a null from Create is returned without it.
            if (config is XNetworkConfig_Free free)
                XNetworkConfig_Free.ApplyFreeBytes(free, buf);
            else if (config is XNetworkConfig_Modbus modbus)
                XNetworkConfig_Modbus.ApplyModbusBytes(modbus, buf);
            if (config != null)
                config.ConfigRWBuf = buf;
            return config;
        }
        /// <summary>Writes the port's frame struct into buf after the net-type field (the inverse of Apply*Bytes).</summary>
        protected static byte[] PutFrame(byte[] buf, object frame)
        {
            // Pinning stops the array from moving while Marshal writes through its address; the
            // finally block releases the pin even if marshalling throws.
            var handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                // The struct is written at offset LEN_NET (2) and overwrites only its own bytes:
                // bytes 2-10 for the 9-byte free-format frame and bytes 2-11 for the 10-byte
                // Modbus frame.
                Marshal.StructureToPtr(frame, IntPtr.Add(handle.AddrOfPinnedObject(), XNetworkConfig_Comms.XNet.LEN_NET), false);
            }
            finally
            {
                handle.Free();
            }
            return buf;
        }
        internal static XNetworkConfig CreateForType(SupportNetType netType, string comName)
        {
            var config = XNetworkConfig_Base.Create(netType, comName);
            return config;
        }
        public abstract SupportNetType Read(IXNetConfigReadWrite rw);

        public abstract void Write(IXNetConfigReadWrite rw);


        public abstract bool CheckData();

        internal abstract void AssignFrom(XNetworkConfig cfg);

        internal abstract XNetworkConfig Clone();
        #endregion
    }
    public class XNetworkConfig_Free : XNetworkConfig
    {
        /// <summary>
        /// Pack = 1 lays the fields back to back: seven single bytes, then the two-byte
        /// ResponseTimeoutValue at struct offset 7, for 9 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct FrameLayout
        {
            public byte BaudRateIndex;
            public byte DataBitsIndex;
            public byte CheckBitsIndex;
            public byte StopBitsIndex;
            public byte StartCharCode;
            public byte StopCharCode;
            public byte FrameTimeoutValue;
            public ushort ResponseTimeoutValue;
        }
        #region 公用字段

        /// <summary>
        /// This holds the last frame unpacked or packed. ToFreeBytes refills every field from the
        /// properties before each write, which is why Clone does not need to copy it.
        /// </summary>
        private FrameLayout xnfg;
        #endregion
        #region 实现
        // The index of the free page's buffer-bit choice (combBufferBit holds two), the first by default.
        private byte bufferBit = 0;
        public byte BufferBit
        {
            get
            {
                return bufferBit;
            }
            set
            {
                bufferBit = value;
            }
        }


        public override SupportNetType NetType
        {
            get
            {
                return SupportNetType.NetType_FreeForamt;
            }
        }
        internal XNetworkConfig_Free() { }
        
        internal static void ApplyFreeBytes(XNetworkConfig_Free obj, byte[] buf)
        {
            var handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                // Reads 9 bytes starting at byte 2; the two-byte ResponseTimeoutValue is taken in
                // the machine's byte order.
                obj.xnfg = (FrameLayout)Marshal.PtrToStructure(IntPtr.Add(handle.AddrOfPinnedObject(), XNetworkConfig_Comms.XNet.LEN_NET), typeof(FrameLayout));
            }
            finally
            {
                handle.Free();
            }

            // Each index byte becomes a name from its enum through Util.Enum_Parse, and
            // ToFreeBytes maps the names back with Util.GetDefaultValue.
            obj.BaudRate_Free = Util.Enum_Parse(typeof(XNetFreeBaudRate), obj.xnfg.BaudRateIndex);
            obj.DataBits = Util.Enum_Parse(typeof(DataBits), obj.xnfg.DataBitsIndex);
            obj.CheckBits =  Util.Enum_Parse(typeof(CheckBits), obj.xnfg.CheckBitsIndex);
            obj.StopBits =  Util.Enum_Parse(typeof(StopBits), obj.xnfg.StopBitsIndex);
            // A code of 0 means there is no start or stop character, so each enable flag comes
            // from its code being nonzero; the character string is still set, to U+0000 when the
            // code is 0.
            obj.StartCharEnable = obj.xnfg.StartCharCode != 0;
            obj.StartChar = obj.ShortToASCII(obj.xnfg.StartCharCode);
            obj.StopChar = obj.ShortToASCII(obj.xnfg.StopCharCode);
            obj.StopCharEnable = obj.xnfg.StopCharCode != 0;
            obj.FrameTimeout = obj.xnfg.FrameTimeoutValue;
            obj.ResponseTimeout = obj.xnfg.ResponseTimeoutValue;
            return;
        }

        #region 公用字段
        public string BaudRate_Free { get; set; }
        public string BaudRate { get => BaudRate_Free; set => BaudRate_Free = value; }

        private byte[] ToFreeBytes()
        {
            // Reusing the buffer from the last read keeps every byte outside the net type and the
            // frame as the device sent it; without a prior read, a zeroed 265-byte buffer is used.
            var buf = ConfigRWBuf ?? new byte[GetTotalSize()];
            // The net type goes into bytes 0 and 1 as a short, in the machine's byte order.
            BitConverter.GetBytes((short)NetType).CopyTo(buf, 0);
            xnfg.BaudRateIndex = Util.GetDefaultValue<XNetFreeBaudRate>(BaudRate_Free);
            xnfg.DataBitsIndex = Util.GetDefaultValue<DataBits>(DataBits);
            xnfg.CheckBitsIndex = Util.GetDefaultValue<CheckBits>(CheckBits);
            xnfg.StopBitsIndex = Util.GetDefaultValue<StopBits>(StopBits);
            // A disabled or empty character writes code 0, which ApplyFreeBytes reads back as
            // disabled; an enabled StartChar of ":" writes 58.
            xnfg.StartCharCode = (byte)(StartCharEnable && !string.IsNullOrEmpty(StartChar) ? ASCIIToShort(StartChar) : 0);
            xnfg.StopCharCode = (byte)(StopCharEnable && !string.IsNullOrEmpty(StopChar) ? ASCIIToShort(StopChar) : 0);
            xnfg.FrameTimeoutValue = FrameTimeout;
            xnfg.ResponseTimeoutValue = ResponseTimeout;
            return PutFrame(buf, xnfg);
        }
        public string DataBits { get; set; }
        public string CheckBits { get; set; }
        public string StopBits { get; set; }
        public bool StartCharEnable { get; set; }
        public string StartChar { get; set; }
        public string StopChar { get; set; }

        /// <summary>
        /// Takes the low byte of the code and returns it as a one-character string; for example,
        /// 0x0D gives a carriage return.
        /// </summary>
        private string ShortToASCII(short val)
        {
            byte[] buf = BitConverter.GetBytes(val);
            byte by = buf[0];
            return char.ConvertFromUtf32(by);
        }

        /// <summary>
        /// Keeps only the low byte of the first character's code point, so ":" gives 58 and U+0141
        /// gives 0x41. Callers check for an empty string first, because ConvertToUtf32 throws on
        /// one.
        /// </summary>
        private short ASCIIToShort(string val)
        {
            int value = char.ConvertToUtf32(val, 0);
            byte[] buf = BitConverter.GetBytes(value);
            short lowByte = buf[0];
            buf = BitConverter.GetBytes(lowByte);
            value = BitConverter.ToInt16(buf, 0);
            return (short)value;
        }

        public bool StopCharEnable { get; set; }

        public byte FrameTimeout{ get; set; }

        public ushort ResponseTimeout { get; set; }

        #endregion

        #endregion

        #region 操作接口


        private int GetTotalSize() { return XNetworkConfig_Comms.XNet.TotalSize; }
        
        private void ReadConfig(IXNetConfigReadWrite rw)
        {
            ConfigRWBuf = ToBytes(rw, ComNum);
        }
        private void WriteConfig(IXNetConfigReadWrite rw)
        {
            ConfigRWBuf = ToFreeBytes();
            rw.ConfigNetwork_Write(_ComIndex, ConfigRWBuf);
        }

        internal override void LoadFromReader(IXNetConfigReadWrite rw)
        {
            // ReadConfig and the base method both fill ConfigRWBuf from the device, so the frame
            // parsed is the one from the second read.
            ReadConfig(rw);
            base.LoadFromReader(rw);
            ApplyFreeBytes(this, ConfigRWBuf);
            return;
        }
        /// <summary>
        /// Read refreshes the raw buffer and parses it into the editable properties.
        /// </summary>
        public override SupportNetType Read(IXNetConfigReadWrite rw)
        {
            ReadConfig(rw);
            ApplyFreeBytes(this, ConfigRWBuf);
            // Returns this class's fixed type, not the type stored in bytes 0 and 1 of the buffer.
            return NetType;
        }
        /// <summary>
        /// Write puts the edited properties into ConfigRWBuf (the inverse of ApplyFreeBytes) and
        /// sends it.
        /// </summary>
        public override void Write(IXNetConfigReadWrite rw)
        {
            WriteConfig(rw);
            return;
        }


        public override bool CheckData()
        {
            return true;
        }
        #endregion
        #region Operator
        internal override void AssignFrom(XNetworkConfig obj)
        {
            // The cast throws InvalidCastException if obj is another XNetworkConfig subclass.
            CopyFrom((XNetworkConfig_Free)obj); 
        }
        
        /// <summary>
        /// Copies every setting, the port name and (as its own copy) the raw buffer.
        /// </summary>
        internal override XNetworkConfig Clone()
        {
            XNetworkConfig_Free free = new XNetworkConfig_Free(); // 接收拷贝的对象
            
            // 拷贝
            free.ComNum = this.ComNum;
            // The array is copied because PutFrame writes into ConfigRWBuf in place; a shared
            // array would let one object's write change the other's buffer. A null buffer stays
            // null.
            free.ConfigRWBuf = (byte[])this.ConfigRWBuf?.Clone();
            free.BufferBit = this.BufferBit;
            free.FrameTimeout = this.FrameTimeout;
            free.ResponseTimeout = this.ResponseTimeout;
            free.DataBits = this.DataBits;
            free.CheckBits = this.CheckBits;
            free.BaudRate_Free = this.BaudRate_Free;
            free.StopBits = this.StopBits;

            free.StartCharEnable = this.StartCharEnable;
            free.StopCharEnable = this.StopCharEnable;
            free.StartChar = this.StartChar;
            free.StopChar = this.StopChar;

            return free;
        }
        
        /// <summary>
        /// Compares the settings sent to the device, timeouts included.
        /// </summary>
        internal bool EqualWith(XNetworkConfig_Free obj)
        {
            // ComNum, BufferBit and the raw buffer are left out, so two ports with the same
            // settings compare equal.
            return true
            && DataBits          == obj.DataBits      
            && CheckBits         == obj.CheckBits     
            && BaudRate_Free == obj.BaudRate_Free   
            && StopBits          == obj.StopBits      

            && StartCharEnable   == obj.StartCharEnable
            && StopCharEnable    == obj.StopCharEnable
            && StartChar         == obj.StartChar     
            && FrameTimeout      == obj.FrameTimeout
            && ResponseTimeout   == obj.ResponseTimeout
                && StopChar          == obj.StopChar;
        }
        #endregion
    }

}
