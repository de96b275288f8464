/*
 * Builds the list of data types to keep from the dictionary, dropping any type whose name matches
 * an object index. GetObjectIndexList supplies the indexes, a fixed set is struck from that list
 * so those types survive, and the remaining list then filters dataTypes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UtilityModule.EtherCATInfo;

namespace EthercatDictionaryExtensions
{
    [Serializable()]
    internal class ExtendedDictionaryInfo : UtilityModule.EtherCATInfo.DictionaryInfo
    {
        public ExtendedDictionaryInfo() : base() { }
        public ExtendedDictionaryInfo(UtilityModule.EtherCATInfo.DictionaryInfo a) { }
        /// <summary>
        /// datatypes
        /// </summary>
        private List<DataTypeInfo> GetDataTypeInfosExcludeObjects()
        {
            List<string> objIndexs = GetObjectIndexList();
            //需要过滤1A00/1A02/1A04/1B00/1B02/1B04/1C00/1C02/1C04/1C32/1C33/6040SubIndex7-13/6060/6098 2019年8月29日
            //需要过滤1A00/1A02/1A04/1B00/1B02/1B04/1C00/1C02/1C04/6040SubIndex7 2020年5月27日
            objIndexs.Remove("2344"); objIndexs.Remove("4406"); objIndexs.Remove("1A00"); objIndexs.Remove("1A02"); objIndexs.Remove("1A04"); objIndexs.Remove("1B00"); objIndexs.Remove("1B02"); objIndexs.Remove("1B04"); objIndexs.Remove("1C00"); objIndexs.Remove("1C02"); objIndexs.Remove("1C04"); objIndexs.Remove("1C32"); objIndexs.Remove("1C33");
            // List.Remove drops only the first match and does nothing when the value is absent, so
            // each removal is harmless if that index is not listed.
            objIndexs.Remove(TextHelper.Join(TextTable.Get(6253-2243), TextTable.Get(9132-9020)));
            objIndexs.Remove("6060"); objIndexs.Remove("6098");
            objIndexs.Remove(0xF001.ToString("X4"));//2019年9月19日
            objIndexs.Remove(0x4064.ToString("X4"));//2020年1月19日
            // A type is kept when its name is not a remaining index, so "6060" survives after the
            // removals above; "1C13SubIndex0&1" is kept even when listed, and "ByteArray512[64]"
            // is always dropped.
            var re = (from di in dataTypes where (objIndexs.IndexOf(di.name) < 0 || di.name == "1C13SubIndex0&1") && di.name != "ByteArray512[64]" select di).ToList();
            return re;
        }
    }
}
