/*
 * Holds a list type for startup parameters and the settings for batch IO-map filling: word and bit
 * register names and offsets kept as text, whether one selected device or all slaves are
 * processed, the word offset interval, and the row to preselect next time. The copy constructor
 * fills every setting from a source object, and falls back to the field initializers when the
 * source is null.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    [Serializable]
    public class StartupParams : List<StartupParam>
    {
        /// <summary>
        /// Static, so BaseVal and PowerVal are shared by every StartupParams list in the process
        /// rather than held per list.
        /// </summary>
        public static int BaseVal;
        public static int PowerVal;
        public bool CheckFull()
        {
            return true;
        }
        internal StartupParams BuildForDevice(List<MailBoxInfo> mb, Config.DataTypeRef csm, DeviceInfo info)
        {
            return null;
        }
        internal StartupParams BuildForModule(List<MailBoxInfo> mb, Config.DataTypeRef csm, Module info)
        {
            return null;
        }
        public void RefreshBySyncTime(int syncTime)
        {
        }

        public StartupParams CopyThis()
        {
            return null;
        }
    }

    /// <summary>
    /// 从站IO映射配置参数
    /// </summary>
    public class IOMapConfigParam
    {
        /// <summary>
        /// The four text settings start as empty strings, so a new object returns no null from
        /// their properties until a caller assigns one.
        /// </summary>
        private string wordRegName = string.Empty;
        private string wordRegOffset = string.Empty;
        private string bitRegName = string.Empty;
        private string bitRegOffset = string.Empty;
        /// <summary>
        /// Left unset, this is SelectDevice, the enum's first member with value 0.
        /// </summary>
        private SelectMethodEnum selectMethod;
        /// <summary>
        /// The word address offset interval defaults to 16 unless changed.
        /// </summary>
        private int interval = 16;
        private int selectedRowIndex;
        /// <summary>
        /// 字寄存器名称
        /// </summary>
        public string WordRegName { get { return wordRegName; } set { wordRegName = value; } }
        /// <summary>
        /// 字寄存器偏移量
        /// </summary>
        public string WordRegOffset { get { return wordRegOffset; } set { wordRegOffset = value; } }
        /// <summary>
        /// 位寄存器名称
        /// </summary>
        public string BitRegName { get { return bitRegName; } set { bitRegName = value; } }
        /// <summary>
        /// 位寄存器偏移量
        /// </summary>
        public string BitRegOffset { get { return bitRegOffset; } set { bitRegOffset = value; } }
        /// <summary>
        /// 批量添加的方式
        /// </summary>
        public SelectMethodEnum SelectMethod { get { return selectMethod; } set { selectMethod = value; } }
        /// <summary>
        /// 字地址偏移间隔
        /// </summary>
        public int Interval { get { return interval; } set { interval = value; } }
        /// <summary>
        /// 当批量方式为选中第N个设备的时候，用户选中第几行，下一次打开窗口的时候需默认选中
        /// </summary>
        public int SelectedRowIndex { get { return selectedRowIndex; } set { selectedRowIndex = value; } }
        /// <summary>
        /// 批量添加方式
        /// </summary>
        public enum SelectMethodEnum
        {
            /// <summary>
            /// 只处理当前选中的设备
            /// </summary>
            SelectDevice,
            /// <summary>
            /// 处理全部的从站设备
            /// </summary>
            AllSlaves
        }
        /// <summary>
        /// 批量添加构造函数
        /// </summary>
        public IOMapConfigParam()
        {
        }

        /// <summary>
        /// A copy of a device's default settings (the defaults above when the device has none).
        /// </summary>
        public IOMapConfigParam(IOMapConfigParam source)
        {
            // With no source, every field keeps its initializer: empty names and offsets,
            // SelectDevice, interval 16 and row 0.
            if (source == null)
            {
                return;
            }
            // Backing fields are copied directly; as strings, an enum and ints, they leave the
            // copy sharing no mutable state with the source.
            wordRegName = source.wordRegName;
            wordRegOffset = source.wordRegOffset;
            bitRegName = source.bitRegName;
            bitRegOffset = source.bitRegOffset;
            selectMethod = source.selectMethod;
            interval = source.interval;
            selectedRowIndex = source.selectedRowIndex;
        }
    }
}
