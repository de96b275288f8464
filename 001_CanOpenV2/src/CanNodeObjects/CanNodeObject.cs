namespace CanNodeObjects
{
    using CanControlAPI.Model;

    using CanObjects;

    using CanOpen_V2.Utility;

    using DataSystem.ModuleConfigData.CanOpenConfig;

    using System;

    /// <summary>
    /// Remote node on a channel.
    /// </summary>
    [Serializable]
    internal class CanNodeObject : CanObjectBase
    {
        internal byte NodeId;

        internal override string GetDisplayName()
        {
            return null;
        }

        /// <summary>
        /// Returns the enum's default value.
        /// </summary>
        internal override ChannelTypeEnum GetChannelType()
        {
            return default(ChannelTypeEnum);
        }

        /// <summary>
        /// Index and NodeId are not assigned from these arguments.
        /// </summary>
        internal CanNodeObject(byte canIndex)
        {
        }

        /// <summary>
        /// nodeID and chnlIndex are ignored as well.
        /// </summary>
        internal CanNodeObject(byte canIndex, byte nodeID, int chnlIndex)
        {
        }
    }
}
