/*
 * A CAN node as a CanObjectBase: it records the channel index in Index and the node id in NodeId,
 * and reports that id through MP_NodeID.
 */
namespace CanNodeObjects
{
    using CanControlAPI.Model;

    using CanObjects;

    using CanOpen_V2.Utility;

    using DataSystem.ModuleConfigData.CanOpenConfig;

    using System;

    [Serializable]
    internal class CanNodeObject : CanObjectBase
    {
        internal byte NodeId;

        internal override string GetDisplayName()
        {
            return null;
        }

        internal override ChannelTypeEnum GetChannelType()
        {
            return default(ChannelTypeEnum);
        }

        /// <summary>
        /// NodeId stays 0 here, so MP_NodeID reports 0, just as the base does.
        /// </summary>
        internal CanNodeObject(byte canIndex)
        {
            Index = canIndex;
        }

        internal CanNodeObject(byte canIndex, byte nodeID, int chnlIndex)
        {
            Index = canIndex;
            NodeId = nodeID;
        }

        internal override byte MP_NodeID
        {
            get { return NodeId; }
        }
    }
}
