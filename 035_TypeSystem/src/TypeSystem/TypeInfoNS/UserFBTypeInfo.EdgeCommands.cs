using System.Collections.Generic;
using Support.POUInfoNS;
using Support.RichProperty;

namespace TypeSystem.TypeInfoNS
{
    public partial class UserFBTypeInfo
    {
        public string FB_Name;
        public bool IsGlobal;
        public TypeInfo TypeInfo;
        /// <summary>Edge commands of the FB's rich-property variables.</summary>
        public List<EdgeRecord> EdgeLst = new List<EdgeRecord>();

        /// <summary>Takes the current command addresses of each edge from the rich-property store.</summary>
        public void UpdateEdgeStatus()
        {
            var store = RichPropertyDataManage.GetInstance().RichVarCommandBitSet;
            foreach (EdgeRecord er in EdgeLst)
            {
                BitSetCore set;
                if (er.uri != null && store.TryGetValue(er.uri, out set) && set.RawDataLst != null)
                    er.CommandAddressSet = new List<int>(set.RawDataLst);
            }
        }
    }
}
