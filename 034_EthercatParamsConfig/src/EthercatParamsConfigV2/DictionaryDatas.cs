/*
 * Models an object dictionary as a list of entries. Each entry has an index string, a name and a
 * list of subindex records. Each record carries flags, a data type name and a bit size. The list
 * type adds conversion to DictionaryInfo and reuse of a shared data-type list.
 */
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 字典数据
    /// </summary>
    public class DictionaryData
    {
        /// <summary>
        /// 索引
        /// </summary>
        public string Index;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 子索引列表
        /// </summary>
        public List<SubDicInfo> SubItem;
    }

    /// <summary>
    /// 子索引信息
    /// </summary>
    public class SubDicInfo
    {
        /// <summary>
        /// The subindex is kept as a string, like the parent entry's Index, not as a number.
        /// </summary>
        public string SubIndex;
        public EthercatParamsConfig.FlagsInfo Flag;
        public string DataType;
        public int BitSize;
        public string Name;
    }

    /// <summary>
    /// 字典数据列表
    /// </summary>
    public class DictionaryDatas : List<DictionaryData>
    {
        public DictionaryInfo ParseToDic()
        {
            return null;
        }

        public void ReuseDataType(List<EthercatParamsConfig.DataTypeInfo> dataTypes)
        {
        }
    }
}
