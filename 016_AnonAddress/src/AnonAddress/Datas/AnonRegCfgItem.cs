/*
 * Plain data structs pairing a register type with a list of start and end number ranges.
 */
using System.Collections.Generic;
using Support;

namespace AnonAddress.Datas
{
    public partial struct AnonRegCfgItem
    {
        public Support.InstInfoNS.InternalRegTypeEnum RegType;
        /// <summary>
        /// Null until assigned, since a default struct leaves reference fields null.
        /// </summary>
        public List<RegCfgRange> RegGroup;
    }

    public struct RegCfgRange
    {
        public int StartNum;
        public int EndNum;
    }
}
