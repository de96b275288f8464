using System.Collections.Generic;
using CanObjects;

namespace CanOpen.ChannelCore
{
    /// <summary>Kind of a node of the channel object tree.</summary>
    internal enum NodeKind
    {
        Channel,
        Node,
        BusCache,
        Device
    }

    /// <summary>The objects placed on the CAN channels.</summary>
    internal class ChannelManager
    {
        internal List<CanObjectBase> Objects = new List<CanObjectBase>();
    }
}
