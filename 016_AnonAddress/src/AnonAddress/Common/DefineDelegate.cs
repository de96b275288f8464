/*
 * Collects static hooks that the host assigns from outside. They cover XML object write and read,
 * a serial path, pushing anonymous register info and fetching anonymous address lists. The file
 * also defines a small struct that describes a register section.
 */
using System;
using System.Collections.Generic;
using Support;

namespace AnonAddress.Common
{
    public partial class DefineDelegate
    {
        /// <summary>
        /// A value type, so each copy holds independent ObjOffset, ObjNoMin and ObjNoMax values.
        /// </summary>
        public struct RegSectionInfo
        {
            public int ObjOffset;
            public int ObjNoMin;
            public int ObjNoMax;
        }
        public static Func<bool, object, string> WriteObjectToTextXMLFile;
        public static Func_Ref<bool,object, string> ReadObjectFromTextXMLFile;
        /// <summary>
        /// Stays null until assigned from outside.
        /// </summary>
        public static string Path_Serial = null;
        #region AnonymousConfig
        public static Action<int, AnonAddress.Core.Dll_AnonymousRegInfoStruct[]> SetAnonymousRegInfo;
        public static Func<List<AnonAddress.Datas.RegAnonAddr>, ModelVersionInfo.ModelInfoID> GetAnonAddrLst;
        #endregion
    }
}
