namespace AnonAddress.Datas
{
    using System.Collections.Generic;
    using Support.InstInfoNS;

    /// <summary>Anonymous register range of one register kind, as read from the model's config.</summary>
    public class RegAnonAddr
    {
        public string RegName;
        public InternalRegTypeEnum RegType;
        public int StartNum;
        public int EndNum;
    }

    public partial struct AnonRegCfgItem
    {
        public AnonRegCfgItem(RegAnonAddr rra)
        {
            RegType = rra.RegType;
            RegGroup = new List<RegCfgRange> { new RegCfgRange { StartNum = rra.StartNum, EndNum = rra.EndNum } };
        }
    }
}
