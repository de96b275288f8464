/*
 * Pairs a channel id with its ChannelTypeEnum in a serializable record, the entry type of
 * CanOpenCfgData's ChannelList.
 */
namespace CanChannels
{
    using DataSystem;
    using DataSystem.ModuleConfigData.CanOpenConfig;

    using System;

    [Serializable]
    internal class CanChannelInfo
    {
        internal int ChannelId;

        internal ChannelTypeEnum ChannelType;

        internal CanChannelInfo(int channelId, ChannelTypeEnum channelType)
        {
        }
    }
}
