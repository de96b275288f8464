using System;

namespace EthercatParamsConfig
{
    /// <summary>One mapped PDO entry handed to the host by IEthercatCtrl.PdoGetList.</summary>
    public class PdoCommInfo
    {
        public UInt16 Index;
        public Byte SubIndex;
        public Int32 BitLen;
        public String Addr;
    }
}
