/*
 * One PDO mapping entry in CanDeviceData's read and write tables: its mapping slot, the mapped
 * object's index, sub-index and name, and a description.
 */
using System;

namespace CanPdoMappings
{
    [Serializable]
    internal class CanPdoMapping
    {
        internal byte MappingIndex;

        internal uint ObjectIndex;

        internal string ObjectName;

        internal uint SubIndex;

        internal string Description;

        internal CanPdoMapping(CanDeviceInfos.CanDeviceInfo data, UtilityModule.CanOpenEds.PdoCommPara comm, UtilityModule.CanOpenEds.PdoMapObj map)
        {
        }

        internal CanPdoMapping()
        {
        }
    }
}
