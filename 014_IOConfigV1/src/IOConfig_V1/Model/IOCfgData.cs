using DataSystem.ModuleConfigData.IOConfig;

namespace IOConfig_V1.Model
{
    /// <summary>
    /// IO配置数据
    /// </summary>
    public class IOCfgData : Interface.ConfigModule.ICfgData
    {

        #region ICfgData 实现
        /// <summary>
        /// DataType：数据类型
        /// </summary>
        public ushort DataType
        {
            // Type identifier that this record reports through ICfgData.
            get { return 0; }
        }

        /// <summary>
        /// 数据版本
        /// </summary>
        public ushort DataVersion
        {
            // Version number that this record reports through ICfgData.
            get { return 0; }
        }
        #endregion

        #region Fields

        /// <summary>
        /// InputMap
        /// </summary>
        public short[] InputMap = new short[16];

        /// <summary>
        /// OutputMap
        /// </summary>
        public short[] OutputMap = new short[8];

        /// <summary>
        /// InputProp
        /// </summary>
        public InputPropEnum[] InputProp = new InputPropEnum[16];

        /// <summary>
        /// OutputStatus
        /// </summary>
        public OutputStatusEnum[] OutputStatus = new OutputStatusEnum[4];

        /// <summary>
        /// InputFilter
        /// </summary>
        public ushort InputFilter = new ushort();

        /// <summary>The control's names for the maps: DI/DO are InputMap/OutputMap, AI/AO the analog channels.</summary>
        public short[] DI { get { return InputMap; } set { InputMap = value; } }
        public short[] DO { get { return OutputMap; } set { OutputMap = value; } }
        public short[] AI = new short[8];
        public short[] AO = new short[8];

        /// <summary>Per I/O model (index model-1) the property code of each channel.</summary>
        public class PropMap
        {
            public short[][] InvertMap = new short[16][];
        }

        public PropMap iPropDI = new PropMap();
        public PropMap iPropDO = new PropMap();

        #endregion

        #region Ctor

        /// <summary>
        /// 构造IOCfgData
        /// </summary>
        public IOCfgData()
        {


        }

        /// <summary>
        /// 构造IOCfgData
        /// </summary>
        public IOCfgData(short[] inputMap
            , short[] outputMap
            , short[] inputProp
            , ushort inputFilter)
        {
     
        }
        #endregion

    }
}
