/*
 * A serializable global variable table that holds a version number and the list of entries. Its
 * two write methods and its read method report success as a boolean, and reading hands the entries
 * back through an out parameter.
 */
using GlobalVariableTable.Manager.Compatible;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Resources;
using AnonAddress;

namespace GlobalVariableTable.Serial
{
    /// <summary>
    /// 全局变量表 序列化
    /// </summary>
    [Serializable]
	public class SerialGlobalVarTable
	{
        /// <summary>
        /// This field starts at 0 for a newly created table.
        /// </summary>
        public int Version = 0;

        /// <summary>
        /// 读入的数据列表
        /// </summary>
        public List<GVT> GlobalVarTableList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteToFile(string Dir, List<GVT> infos)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteToFile2(string Dir, List<GVT> infos)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadFromFile(string Dir, out List<GVT> infos)
        {
            // The out list is assigned before returning, so callers always receive a non-null
            // list.
            infos = new List<GVT>();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsVersionSupported(int version)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SerialGlobalVarTable ConvertFromV0(SerialGlobalVarTable_V0 oldTable)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyClassify(GVTClassify_V0 classify, GVT item)
        {
        }
    }
}
