/*
 * Implements ICfgCtrl for EIP explicit-message configuration and holds the static hooks the host
 * assigns: translation, instance and device limits, a support check and a register-usage counter.
 * Every conversion, read, write, parse and serialize method here returns a fixed result (true,
 * null, zero or the default enum value). Out parameters are set to null or zero, and no method
 * reads its arguments.
 */
using EipExplicit.Ctrl;
using EipExplicit.Model;
using DataSystem.ModuleConfigData.EipExplicitConfig;
using FixedBuffers;
using Support.InstInfoNS;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interface.Common;
using Interface.Communication;
using Interface.ConfigModule;

namespace EipExplicit.Crtl
{
    /// <summary>
    /// The Func hooks other than GetMultiLanguage are null until the host assigns them, so invoking
    /// one before then throws NullReferenceException; being static, one assignment serves every
    /// instance.
    /// </summary>
    public class EipExplicitCtrl : ICfgCtrl
    {
        /// <summary>
        /// 获取多语言方法 (untranslated until the host replaces it)
        /// </summary>
        public static Func<string, string> GetMultiLanguage = s => s;

        /// <summary>
        /// 获取Eip连接实例最大数量
        /// </summary>
        public static Func<int> GetEipInstMaxNum;

        /// <summary>
        /// 获取EipDev最大数量
        /// </summary>
        public static Func<int> GetEIPDevMaxNum;

        /// <summary>
        /// 判断是否支持的方法
        /// </summary>
        public static Func<bool> IsSupport;

        /// <summary>
        /// 获取当前活跃的PLC
        /// </summary>
        public static ActivePLCInfo DActivePlcName;

        /// <summary>
        /// 获取数据映射区域占用数量
        /// </summary>
        public static Func<InternalRegTypeEnum, int> RegTypeCount;

        /// <summary>
        /// Internal static, so a single value starting at 0 is shared by every instance and by
        /// other types in the assembly.
        /// </summary>
        internal static int firstIndex = 0;

        internal static int secondIndex = 0;

        private ushort moduleType;

        /// <summary>
        /// Reports success while leaving saveData null, so a caller must not take true to mean
        /// saveData holds data.
        /// </summary>
        public bool CfgDataToSaveData(ICfgData cfgData, out ISaveData saveData)
        {
            saveData = null;
            return true;
        }

        internal List<ExplicitSaveData> DevCfgListToSaveData(List<EipExptDevCfg> devList)
        {
            return null;
        }

        public bool SaveDataToCfgData(ISaveData saveData, out ICfgData cfgData)
        {
            cfgData = null;
            return true;
        }

        internal EipExplicitData SaveDataToEipData(List<ExplicitSaveData> saveList)
        {
            return null;
        }

        /// <summary>
        /// Returns true with regType 0 and address 0 for any text and index, including null or
        /// empty text.
        /// </summary>
        internal static bool ParseMapAddress(string text, int index, out byte regType, out uint address)
        {
            regType = 0;
            address = 0;
            return true;
        }

        internal static bool FormatMapAddress(byte regType, uint address, out string text)
        {
            text = null;
            return true;
        }

        /// <summary>
        /// Leaves comm unused and returns true with cfgData null, so no read goes over the link.
        /// </summary>
        public bool ReadData(IComm comm, out ICfgData cfgData)
        {
            cfgData = null;
            return true;
        }

        internal bool ParseReadBuffer(byte[] buffer, out EipExplicitData data)
        {
            data = null;
            return true;
        }

        private bool ParseDeviceBuffer(byte[] buffer, out EipExplicitData data)
        {
            data = null;
            return true;
        }

        private EipExptConnInsInfoCfg ParseConnInstance(ref int offset, byte[] buffer)
        {
            return null;
        }

        /// <summary>
        /// Returns true without using comm or cfgData.
        /// </summary>
        public bool WriteData(IComm comm, ICfgData cfgData)
        {
            return true;
        }

        private byte[] BuildWriteBuffer(List<EipExptDevCfg> devList)
        {
            return null;
        }

        private List<BufferHolder> SplitPackets(List<byte> bytes)
        {
            return null;
        }

        private List<byte> SerializeDevList(List<EipExptDevCfg> devList)
        {
            return null;
        }

        private List<byte> SerializeConnInstances(List<EipExptConnInsInfoCfg> connList)
        {
            return null;
        }

        private ushort FunctionCode(FuncCodeEnum code)
        {
            return 0;
        }

        private List<byte> SerializeDevice(EipExptDevCfg dev)
        {
            return null;
        }

        private ushort DataTypeToCode(EipDataTypeEnum dataType)
        {
            return 0;
        }

        /// <summary>
        /// Gives the enum's zero value for every code, and DataTypeToCode gives 0 for every type,
        /// so any type sent through both comes back as the zero value.
        /// </summary>
        private EipDataTypeEnum CodeToDataType(ushort code)
        {
            return new EipDataTypeEnum();
        }

        internal static byte[] SubArray(byte[] source, int start, int length)
        {
            return null;
        }

        /// <summary>
        /// Returns true for every data, text and conflict kind, including null arguments.
        /// </summary>
        internal static bool HasMapConflict(EipExplicitData data, string text, MapConflictEnum conflict)
        {
            return true;
        }

        /// <summary>
        /// Empty body: the dictionary passed by ref keeps the same reference and the same entries.
        /// </summary>
        internal static void CollectMapUsage(MapConflictEnum conflict, EipExptDevCfg dev, 
            ref Dictionary<InternalRegTypeEnum, List<int>> usage)
        {
        }

        internal static string GetConflictMessage(EipExplicitData data, MapConflictEnum conflict)
        {
            return null;
        }

        internal static List<TypeInfo> GetTypeInfos()
        {
            return null;
        }

        internal static EipExptDevCfg FindDevice(List<EipExptDevCfg> devList, int index)
        {
            return null;
        }

        internal static List<EipExptDevCfg> CloneDevList(List<EipExptDevCfg> devList)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any pair of lists, including both null.
        /// </summary>
        public bool CompareObject(List<EipExptDevCfg> oldData, List<EipExptDevCfg> newData)
        {
            return true;
        }
    }
}
