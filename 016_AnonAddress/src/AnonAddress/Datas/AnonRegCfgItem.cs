using System.Collections.Generic;
using Support;
using Support.Register;

namespace AnonAddress.Datas
{
    public struct AnonRegCfgItem
    {
        public InstInfoNS.InternalRegTypeEnum RegType;
        /// <summary>
        /// Struct copies share this list, and a default instance leaves it null.
        /// </summary>
        public List<RegCfgRange> RegGroup;
    }

    public struct RegCfgRange
    {
        public int StartNum;
        public int EndNum;
    }
}
