namespace Support.RichProperty
{
    using System;
    using System.Collections.Generic;
    using Support.POUInfoNS;
    using TypeSystem.TypeInfoNS;

    /// <summary>Command addresses of one rich-property variable, as a set of raw values.</summary>
    [Serializable]
    public class BitSetCore
    {
        public List<int> RawDataLst = new List<int>();
    }

    /// <summary>Edge (rising/falling) command a user FB type carries: the variable's uri and its command addresses.</summary>
    [Serializable]
    public class EdgeRecord
    {
        public string uri;
        public List<int> CommandAddressSet = new List<int>();
    }

    /// <summary>Process-wide store of the rich-property command bit sets, keyed by uri.</summary>
    public class RichPropertyDataManage
    {
        private static readonly RichPropertyDataManage instance = new RichPropertyDataManage();

        public Dictionary<string, BitSetCore> RichVarCommandBitSet = new Dictionary<string, BitSetCore>();

        public static RichPropertyDataManage GetInstance()
        {
            return instance;
        }
    }

    public static class RichPropertyAttributeDataManage
    {
        /// <summary>True when the POU declares an instance of the FB type and that type carries the uri.</summary>
        public static bool ContainUri(POUInfo pou, UserFBTypeInfo fbType, string uri)
        {
            if (pou == null || fbType == null || fbType.EdgeLst == null || !fbType.EdgeLst.Exists(e => e.uri == uri))
                return false;
            return pou.VarLst.Exists(v => v != null && v.DataType != null
                && (string.Equals(v.DataType, fbType.FB_Name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(v.DataType, "Global." + fbType.FB_Name, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
