using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataSystem.ModuleConfigData.CanOpenConfig
{
    /// <summary>What an object on a CAN channel is.</summary>
    public enum ChannelTypeEnum
    {
        Node,
        BusCache,
        Device
    }

    /// <summary>Baud rates a CAN channel supports.</summary>
    public enum SupportBaudRateEnum
    {
        Baud125k,
        Baud250k,
        Baud500k,
        Baud1M
    }

    /// <summary>CAN modes a channel supports (see Utility.GetCommuTypes).</summary>
    public enum SupportCanMode
    {
        CAN,
        CAN_FD
    }
}

namespace DataSystem.ModuleConfigData.CanOpenConfig.CommonData
{
    /// <summary>A dictionary that can be stored with the (binary-serialized) configuration.</summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public SerializableDictionary() { }
        protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
