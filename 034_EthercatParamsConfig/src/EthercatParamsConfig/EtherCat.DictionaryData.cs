/*
 * Models object dictionary entries (an index, a name and sub items carrying flags, data type and
 * bit size), along with a list type that holds them. Its data type helper either reuses a type of
 * the same name already in a group or builds a detached copy of the given one.
 */
using System;
using System.Collections.Generic;


using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    public class DictionaryData
    {
        public string Index;
        public string Name;

        public List<SubDicInfo> SubItem;
    }

    public class SubDicInfo
    {
        public string SubIndex;
        public FlagsInfo Flag;

        public string DataType;
        public int BitSize;
        public string Name;
    }

    /// <summary>
    /// 字典数据
    /// </summary>
    public class DictionaryDatas : List<DictionaryData>
    { 
        /// <summary>
        /// Convert到DictionaryInfo(目前不使用)
        /// </summary>
        /// <returns></returns>
        public DictionaryInfo ParseToDic()
        {
            return null;
        }

        void TryParseDataType(List<DataTypeInfo> dataTypeList)
        { 
        }

        public void ReuseDataType(List<DataTypeInfo> dataTypes)
        {
        }

        /// <summary>
        /// Returns true with the existing instance when the group already has a type of this name,
        /// or false with a new copy that is not added to the group, so the caller must add it.
        /// </summary>
        private bool TryParseDataTypes(DataTypeInfo obj, List<DataTypeInfo> dataTypeInfoGroup, out DataTypeInfo db)
        {
            // Names are compared with string.Equals, which is case-sensitive, and a group entry
            // whose Name is null makes this throw.
            DataTypeInfo di = dataTypeInfoGroup.Find(d1 => d1.Name.Equals(obj.Name));

            if (di != null)
            {
                db = di;
                return true;
            }
            else
            {
                #region 复制该结构体的所有子数据
                // SubItems starts empty so that the loop below can add to it, and a null
                // obj.SubItems makes that loop throw.
                DataTypeInfo copy = new DataTypeInfo() { SubItems = new List<SubItemInfo>() };

                // The name and base type are taken over from the source.
                copy.Name = obj.Name;
                copy.BaseType = obj.BaseType;
                copy.BitSize = obj.BitSize;

                // Each sub item is rebuilt field by field, so editing the copy's sub items leaves
                // the source's sub items unchanged.
                obj.SubItems.ForEach(s => 
                {
                    SubItemInfo s1 = new SubItemInfo();
                    s1.BitSize = s.BitSize;
                    s1.SubIdx = s.SubIdx;
                    s1.Name = s.Name;
                    s1.Type = s.Type;
                    s1.BitOffs = s.BitOffs;

                    // Flags are shared between the copy and the source.
                    s1.Flags = s.Flags;

                    copy.SubItems.Add(s1);
                });
                db = copy;
                return false;
                #endregion
            }

            
        }
		
        private bool TryParseDataTypes(List<SubItemInfo> dataTypes1, List<SubItemInfo> dataTypes2)
        {
            return true;
        }

        private bool TryParseData(SubItemInfo obj, SubItemInfo info)
        {
            return true;
        }


        private static DataTypeInfo TryParseDataType(DictionaryData obj)
        {
            return null;
        }
    }
}
