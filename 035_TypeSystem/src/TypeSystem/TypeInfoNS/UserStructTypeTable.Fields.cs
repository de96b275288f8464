using System;

namespace TypeSystem.TypeInfoNS
{
    public partial class UserStructTypeTable
    {
        /// <summary>The STRUCT type the table defines.</summary>
        public UserStructTypeInfo TypeInfo;
        /// <summary>Name of the data type (without "Global.").</summary>
        public string DataName;
        /// <summary>False for tables that other data still needs; unloading such a table only reports it as updated.</summary>
        public bool CanDelete = true;
    }
}
