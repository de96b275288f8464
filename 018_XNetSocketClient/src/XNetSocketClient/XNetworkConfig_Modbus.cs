/*
 * Holds the Modbus variant of the port configuration. ApplyModbusBytes unpacks the 10-byte
 * ModbusFrame that follows the two-byte net type into properties. ToModbusBytes packs those
 * properties back into ConfigRWBuf before Write sends the buffer to the port's index. Write reuses
 * the buffer from the last Read, so a read must come first for the bytes outside the frame to keep
 * their device values.
 */
using System;
using System.Runtime.InteropServices;
using XNetSocketClient.Common;

namespace XNetSocketClient
{
    public class XNetworkConfig_Modbus : XNetworkConfig
    {
        #region Public
        /// <summary>
        /// Pack = 1 lays the fields back to back: six single bytes, ResponseTimeoutValue at struct
        /// offsets 6 and 7, then SendDelayValue and RetryCount, for 10 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct ModbusFrame
        {
            public byte BaudRateIndex;
            public byte DataBitsIndex;
            public byte CheckBitsIndex;
            public byte StopBitsIndex;
            public byte ModeIndex;
            public byte StationNumber;
            public ushort ResponseTimeoutValue;
            public byte SendDelayValue;
            public byte RetryCount;
        }
        private ModbusFrame xnmf;
        /// <summary>
        /// Defaults to 8, unlike the free-format class's 0. It is not part of the frame, so only
        /// Clone carries it.
        /// </summary>
        private byte bufferBit = 8;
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
        #endregion
        #region Basic Operation
        public override SupportNetType NetType
        {
            get
            {
                return SupportNetType.NetType_Modbus;
            }
        }
        internal XNetworkConfig_Modbus() { }

        internal static void ApplyModbusBytes(XNetworkConfig_Modbus obj, byte[] buf)
        {
            var handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                // Reads 10 bytes starting at byte 2; ResponseTimeoutValue is taken in the
                // machine's byte order.
                obj.xnmf = (ModbusFrame)Marshal.PtrToStructure(IntPtr.Add(handle.AddrOfPinnedObject(), XNetworkConfig_Comms.XNet.LEN_NET), typeof(ModbusFrame));
            }
            finally
            {
                handle.Free();
            }

            // Index bytes become enum names through Util.Enum_Parse, and ToModbusBytes maps them
            // back with Util.GetDefaultValue. The baud rate here uses the BaudRate enum, not
            // XNetFreeBaudRate.
            obj.BaudRate = Util.Enum_Parse(typeof(BaudRate), obj.xnmf.BaudRateIndex);
            obj.DataBits = Util.Enum_Parse(typeof(DataBits), obj.xnmf.DataBitsIndex);
            obj.CheckBits = Util.Enum_Parse(typeof(CheckBits), obj.xnmf.CheckBitsIndex);
            obj.StopBits = Util.Enum_Parse(typeof(StopBits), obj.xnmf.StopBitsIndex);
            // StationNum, ResponseTimeout, SendDelayTime and RetryTimes are copied as raw numbers
            // with no enum mapping.
            obj.StationNum = obj.xnmf.StationNumber;

            obj.Mode = Util.Enum_Parse(typeof(XModbMode), obj.xnmf.ModeIndex);
            obj.ResponseTimeout = obj.xnmf.ResponseTimeoutValue;
            obj.SendDelayTime = obj.xnmf.SendDelayValue;
            obj.RetryTimes = obj.xnmf.RetryCount;
        }
        private byte[] ToModbusBytes()
        {
            // Reusing the last-read buffer keeps bytes 12 and up as the device sent them; without
            // a prior read, a zeroed 265-byte buffer is used.
            var buf = ConfigRWBuf ?? new byte[XNetworkConfig_Comms.XNet.TotalSize];
            BitConverter.GetBytes((short)NetType).CopyTo(buf, 0);
            xnmf.BaudRateIndex = Util.GetDefaultValue<BaudRate>(BaudRate);
            xnmf.DataBitsIndex = Util.GetDefaultValue<DataBits>(DataBits);
            xnmf.CheckBitsIndex = Util.GetDefaultValue<CheckBits>(CheckBits);
            xnmf.StopBitsIndex = Util.GetDefaultValue<StopBits>(StopBits);
            xnmf.ModeIndex = Util.GetDefaultValue<XModbMode>(Mode);
            xnmf.StationNumber = StationNum;
            xnmf.ResponseTimeoutValue = ResponseTimeout;
            xnmf.SendDelayValue = SendDelayTime;
            xnmf.RetryCount = RetryTimes;
            return PutFrame(buf, xnmf);
        }

        public byte StationNum { get; set; }
        public string Mode { get; set; }
        public string BaudRate { get; set; }
        public string DataBits { get; set; }
        public string CheckBits { get; set; }
        public string StopBits { get; set; }
        public UInt16 ResponseTimeout { get; set; }
        public byte SendDelayTime { get; set; }
        public byte RetryTimes { get; set; }
        /// <summary>
        /// FrameTimeOut has no field in ModbusFrame, so it is neither read from nor written to the
        /// device; Clone and IsEqualTo still carry it.
        /// </summary>
        public byte FrameTimeOut { get; set; }

        #endregion
        #region 操作接口

        /// <summary>
        /// 连接网口读取配置文件
        /// </summary>
        /// <param name="rw">网口配置接口</param>
        /// <returns>返回通信类型</returns>
        public override SupportNetType Read(IXNetConfigReadWrite rw)
        {
            ConfigRWBuf = ToBytes(rw, ComNum);
            ApplyModbusBytes(this, ConfigRWBuf);
            // Returns the fixed Modbus type, whatever type is stored in bytes 0 and 1.
            return NetType;
        }
        /// <summary>
        /// 连接网口写网络配置
        /// </summary>
        /// <param name="rw">网口配置接口</param>
        public override void Write(IXNetConfigReadWrite rw)
        {
            // The edited properties are put into the raw buffer (the inverse of ApplyModbusBytes)
            // before it is sent.
            ConfigRWBuf = ToModbusBytes();
            rw.ConfigNetwork_Write(_ComIndex, ConfigRWBuf);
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
             // The cast throws InvalidCastException when obj is not a Modbus configuration.
             CopyFrom((XNetworkConfig_Modbus)obj);
        }

        /// <summary>
        /// Copies every setting, the port name and (as its own copy) the raw buffer.
        /// </summary>
        internal override XNetworkConfig Clone()
        {
            XNetworkConfig_Modbus bs = new XNetworkConfig_Modbus(); // 接收拷贝的对象
            
            bs.ComNum = this.ComNum;
            // The array is copied so that PutFrame's in-place writes on one object do not reach
            // the other.
            bs.ConfigRWBuf = (byte[])this.ConfigRWBuf?.Clone();
            bs.BufferBit = this.BufferBit;
            bs.Mode = this.Mode;
            
            // 拷贝
            bs.BaudRate = this.BaudRate;
            bs.DataBits = this.DataBits;
            bs.CheckBits = this.CheckBits;
            bs.StopBits = this.StopBits;
            bs.ResponseTimeout = this.ResponseTimeout;
            bs.SendDelayTime = this.SendDelayTime;
            bs.RetryTimes = this.RetryTimes;
            bs.FrameTimeOut = this.FrameTimeOut;
            bs.StationNum = this.StationNum;

            return bs;
        }
        internal bool IsEqualTo(XNetworkConfig_Modbus obj)
        {
            // The comparison includes FrameTimeOut but leaves out ComNum, BufferBit and the raw
            // buffer.
            return true
            && Mode              == obj.Mode          
            && BaudRate          == obj.BaudRate      
            && DataBits          == obj.DataBits      
            && CheckBits         == obj.CheckBits     
            && StopBits          == obj.StopBits      
            && ResponseTimeout   == obj.ResponseTimeout
            && SendDelayTime     == obj.SendDelayTime 
            && RetryTimes        == obj.RetryTimes    
            && FrameTimeOut      == obj.FrameTimeOut  
                && StationNum        == obj.StationNum;
        }
        #endregion
    }
}
