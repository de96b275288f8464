using System;
using System.Collections.Generic;
using Support.POUInfoNS;
using TypeRegistry;

namespace TypeSystem.TypeInfoNS
{
    public partial class UserTypeManager
    {
        /// <summary>User variables known to the type-name box, keyed by name; the entry holds the type name.</summary>
        public Dictionary<string, DataTypeCacheStruct.UserVarEntry> UserVersionS = new Dictionary<string, DataTypeCacheStruct.UserVarEntry>();

        /// <summary>True when a table of the same name (and scope) is already loaded.</summary>
        public bool UserStructTableLstContains(UserStructTypeTable table)
        {
            return UserStructTypeTableList.Exists(t => t == table
                || (t.TypeInfo != null && table.TypeInfo != null && t.TypeInfo.IsGlobal == table.TypeInfo.IsGlobal
                    && string.Equals(t.DataName, table.DataName, StringComparison.CurrentCultureIgnoreCase)));
        }

        /// <summary>True when this very table object is in the list.</summary>
        public bool UserStructTableListContainSelf(UserStructTypeTable table)
        {
            return UserStructTypeTableList.Exists(t => ReferenceEquals(t, table));
        }

        /// <summary>Every known type: the built-in base types, then the global user structs and FB types.</summary>
        public List<TypeInfo> GetAllTypes()
        {
            List<TypeInfo> list = new List<TypeInfo>();
            list.AddRange(BaseTypeRegistry.fYHCVh5Rh.FindAll(t => t != null));
            list.AddRange(GetUserStructTypeList());
            list.AddRange(GetUserFBTypeList());
            return list;
        }
    }
}
