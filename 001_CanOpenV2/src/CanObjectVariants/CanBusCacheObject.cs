/*
 * Serializable CanObjectBase variant for a CAN bus cache entry: it adds a Flags byte and exposes
 * its cache bits as CanBusCacheBitApiData keyed by int.
 */
namespace CanObjectVariants
{
    using CanControlAPI.Model;

    using CanObjects;

    using DataSystem.ModuleConfigData.CanOpenConfig;

    using System;
    using System.Collections.Generic;

    [Serializable]
    internal class CanBusCacheObject : CanObjectBase
    {
        internal byte Flags;

        internal override string GetDisplayName()
        {
            return null;
        }

        internal override ChannelTypeEnum GetChannelType()
        {
            return default(ChannelTypeEnum);
        }

        internal CanBusCacheObject(byte canIndex)
        {
        }

        internal CanBusCacheObject(byte canIndex, byte nodeID, int chnlIndex)
        {
        }

        internal Dictionary<int, CanBusCacheBitApiData> GetCacheBits()
        {
            return null;
        }
    }
}
