/*
 * Types that hold and persist user data-type tables. They cover a name-and-comment row, a list of
 * such rows serialised under the XML name ArrayOfBaseTypeItem, and a versioned wrapper around a
 * list of UserStructTypeTable.
 */
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TypeSystem.TypeInfoNS
{
    public class BaseTypeItem
    {
        public string Name;
        public string Comment;
    }

    /// <summary>
    /// 用户自定义数据类型的表格项
    /// </summary>
    [XmlType("ArrayOfBaseTypeItem")]
    public class BaseTypeItems:List<BaseTypeItem>
    {
    }

    /// <summary>
    /// Version and UserTypeTableList are public fields, so XmlSerializer writes and reads both.
    /// </summary>
    [Serializable]
    public class SerialUserTypeList
    {
        public int Version;
        public List<UserStructTypeTable> UserTypeTableList;

        public bool WriteToFile(string Dir, List<UserStructTypeTable> tables)
        {
            return true;
        }

        public bool ReadFromFile(string Dir, out List<UserStructTypeTable> tables)
        {
            tables = null;
            return default(bool);
        }
    }
}
