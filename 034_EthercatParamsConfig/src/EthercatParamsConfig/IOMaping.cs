/*
 * Data holders for the I/O mapping screen. IOMapConfigParam keeps the settings for generating
 * addresses: word and bit register names, their starting offsets, a step interval, the selected
 * grid row and whether one device or all slaves are covered. IOMapParam ties one object-dictionary
 * entry, given by its main index and sub-index, to an assigned address string.
 */
using EthercatParamsConfig.DeviceLibrary;
using System;
using System.Windows.Forms;

namespace EthercatParamsConfig
{
    public class IOMapConfigParam
    {
        public enum SelectMethodEnum
        {
            SelectDevice,
            AllSlaves,
        }

        /// <summary>
        /// Default register names and starting offsets; the offsets are kept as text, not numbers.
        /// </summary>
        private string _wordRegName = "D";
        private string _wordRegOffset = "200";
        private string _bitRegName = "M";
        private string _bitRegOffset = "180";
        /// <summary>
        /// New settings cover all slaves unless SelectDevice is chosen.
        /// </summary>
        private SelectMethodEnum _SelectMethod = SelectMethodEnum.AllSlaves;

        private int _Interval;

        /// <summary>
        /// 地址生成间隔
        /// </summary>
        public int Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        private int _SelectedRowIndex;
        /// <summary>
        /// 选中的行号
        /// </summary>
        public int SelectedRowIndex
        {
            get { return _SelectedRowIndex; }
            set { _SelectedRowIndex = value; }
        }

        public string WordRegName { get => _wordRegName; set => _wordRegName = value; }
        public string WordRegOffset { get => _wordRegOffset; set => _wordRegOffset = value; }
        public string BitRegName { get => _bitRegName; set => _bitRegName = value; }
        public string BitRegOffset { get => _bitRegOffset; set => _bitRegOffset = value; }
        public SelectMethodEnum SelectMethod { get => _SelectMethod; set => _SelectMethod = value; }
    }

    [Serializable]
    public class IOMapParam
    {
        public string MainIndex;
        public int SubIndex;
        public string Addr;

        public EntryInfo Entry;

        /// <summary>
        /// Built on each read and left out of XML output: the main index, a colon, then the
        /// sub-index as formatted by Utils.ToHex.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string IndexInfo { get { return String.Format("{0}:{1}", MainIndex, Utils.ToHex(SubIndex)); } }
    }
}
