/*
 * Serializable CANopen module configuration, exposed through ICfgData: a list of CAN objects of
 * any CanObjectBase variant and a list of channel entries. Objects are matched by channel index
 * and type, and each one is added once.
 */
namespace CanOpen_V2.Model
{
    using CanChannels;

    using CanControlAPI.Model;

    using CanObjects;

    using DataSystem;
    using DataSystem.ModuleConfigData.CanOpenConfig;

    using Interface.ConfigModule;

    using System;
    using System.Collections.Generic;

    using UtilityModule.CanOpenEds;

    [Serializable]
    public class CanOpenCfgData : ICfgData
    {
        internal List<CanObjectBase> ObjectList = new List<CanObjectBase>();

        internal List<CanChannelInfo> ChannelList = new List<CanChannelInfo>();

        public ushort DataType
        {
            get
            {
                return 0;
            }
        }

        public ushort DataVersion
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Whether the object sits on the given channel index and is of the given type.
        /// </summary>
        internal bool MatchesObject(byte canIndex, ChannelTypeEnum type, CanObjectBase canData)
        {
            // Null gives false. For example, an object with Index 1 matches canIndex 1 only if its
            // GetChannelType also equals type.
            return canData != null && canData.Index == canIndex && canData.GetChannelType() == type;
        }

        internal void AddObject(CanObjectBase canData)
        {
            // Contains relies on Equals, which none of the object classes here override, so two
            // distinct objects with equal fields are both added.
            if (canData != null && !ObjectList.Contains(canData))
            {
                ObjectList.Add(canData);
            }
        }
    }
}
