using System.Collections.Generic;

namespace CommChannels
{
    /// <summary>
    /// How the program reaches a PLC: the channel a set of communication parameters opens.
    /// </summary>
    internal abstract class CommChannelState
    {
        public string Name;

        protected CommChannelState(string name)
        {
            Name = name;
        }
    }

    /// <summary>Through the X-Net service to the device at a fixed IP address.</summary>
    internal class XnetRemoteCommMode : CommChannelState
    {
        public string Ip;

        public XnetRemoteCommMode(string name, string ip) : base(name)
        {
            Ip = ip;
        }
    }

    /// <summary>Through the X-Net service to the device with an ID on a serial port.</summary>
    internal class XnetDevIDCommMode : CommChannelState
    {
        public int ComNum;
        public string DevId;

        public XnetDevIDCommMode(string name, int comNum, string devId) : base(name)
        {
            ComNum = comNum;
            DevId = devId;
        }
    }

    /// <summary>Through the X-Net service to the devices of the given types on a serial port.</summary>
    internal class XnetDevTypeCommMode : CommChannelState
    {
        public int ComNum;
        public List<string> DevTypes;

        public XnetDevTypeCommMode(string name, int comNum, List<string> devTypes) : base(name)
        {
            ComNum = comNum;
            DevTypes = devTypes;
        }
    }
}
