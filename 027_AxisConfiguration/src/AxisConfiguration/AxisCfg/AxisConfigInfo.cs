using System;
using System.Collections.Generic;

namespace AxisConfiguration.AxisCfg
{
    public partial class AxisConfigInfo
    {
        /// <summary>
        ///     轴配置
        /// </summary>
        internal List<SingleAxisConfigInfo> SingleAxisConfigs;
    }

    /// <summary>
    ///     单轴配置
    /// </summary>
    public partial class SingleAxisConfigInfo
    {
        /// <summary>
        ///     是否使用
        /// </summary>
        internal bool IsEnabled;

        /// <summary>
        ///     轴号
        /// </summary>
        internal ushort NodeId;

        /// <summary>
        ///     端口号
        /// </summary>
        internal ushort StationNo;

        /// <summary>
        ///     轴名称
        /// </summary>
        internal string AxisName;

        /// <summary>
        ///     轴别名
        /// </summary>
        internal string AxisTypeName;

        /// <summary>
        ///     回原点配置
        /// </summary>
        internal ServoReturnConfigInfo HomeReturn;

        /// <summary>
        ///     捕获配置
        /// </summary>
        internal PodConfigInfo PodConfig;

        /// <summary>
        ///     探针配置
        /// </summary>
        internal ProbeConfigInfo ProbeConfig;

        /// <summary>
        ///     PDO配置
        /// </summary>
        internal List<PdoBaseInfo> PdoList;
    }

    /// <summary>
    ///     探针配置
    /// </summary>
    public class ProbeConfigInfo
    {
        /// <summary>
        ///     是否自动获取探针一映射
        /// </summary>
        public bool IsAutoMap;

        /// <summary>
        ///     探针数据
        /// </summary>
        public List<ProbeBaseData> ProbeList;
    }

    /// <summary>
    /// One probe channel; EdgePdoConfig is expected in the order rising 1, falling 1, rising 2,
    /// falling 2.
    /// </summary>
    public class ProbeBaseData
    {
        /// <summary>
        ///     探针索引
        /// </summary>
        public int ProbeIndex;
        /// <summary>
        ///     探针类型
        /// </summary>
        public ProbeType Type;

        /// <summary>
        ///     功能映射
        /// </summary>
        public PdoMapInfo FunctionPdo;

        /// <summary>
        ///     状态映射
        /// </summary>
        public PdoMapInfo StatusPdo;

        /// <summary>
        /// 边沿映射
        /// 探针的四个边沿捕获映射
        /// 上升沿1，下降沿1，上升沿2，下降沿2
        /// </summary>
        public List<PdoMapInfo> EdgePdoConfig;

        internal string GetDisplayName()
        {
            // ProbeIndex is zero-based while the shown name is one-based, so index 0 is displayed
            // as "Probe_1".
            return string.Format("Probe_{0}", ProbeIndex + 1);
        }
    }

    /// <summary>
    ///     捕获配置
    /// </summary>
    public class PodConfigInfo
    {
        /// <summary>
        ///     是否自动获取捕获映射
        /// </summary>
        public bool IsAutoMap;

        /// <summary>
        ///     捕获配置
        /// </summary>
        public List<PdoMapInfo> ConfigList;
    }

    /// <summary>
    ///     PDo根索引配置
    /// </summary>
    public class PdoRoot
    {
        /// <summary>
        ///     PDO类型
        /// </summary>
        public PdoType Type;

        /// <summary>
        ///     索引配置
        /// </summary>
        public List<PdoMapInfo> PdoMap;

        /// <summary>
        ///     PDO名称
        /// </summary>
        public string Name
        {
            // Maps the PDO direction to its display label; any value other than Tx or Rx
            // yields an empty string, not a fallback name.
            get
            {
                switch (Type)
                {
                    case PdoType.Tx:
                        return "Tx PDO";
                    case PdoType.Rx:
                        return "Rx PDO";
                    default:
                        return string.Empty;
                }
            }
        }
    }

    /// <summary>
    ///     Pdo索引信息
    /// </summary>
    public class PdoMapInfo
    {
        /// <summary>
        ///     PDO数据类型
        /// </summary>
        public PdoType Type;

        /// <summary>
        ///     PDO数据
        /// </summary>
        public PdoBaseInfo PdoData;

        /// <summary>
        ///     数据内容
        /// </summary>
        public PDOMapBaseData MapBaseData;

        /// <summary>
        ///     PDO名称
        /// </summary>
        public string Name
        {
            // Throws NullReferenceException when PdoData is null, unlike PDOName below, which
            // tolerates a missing MapBaseData.
            get { return PdoData.PdoIndex; }
        }

        /// <summary>
        ///     拓展驱动器的PDO名称
        /// </summary>
        public string PDOName
        {
            // Falls back to the enum name of Type when MapBaseData or its Name is null, so the
            // label is never left without a name.
            get => $"Pdo名称:{ MapBaseData?.Name ?? Type.ToString()}";
        }
    }

    /// <summary>
    ///     pod配置
    /// </summary>
    public class PdoBaseInfo
    {
        /// <summary>
        ///     pdo类型
        /// </summary>
        public PdoType PdoType;

        /// <summary>
        ///     PDO索引 0 1 2 3
        /// </summary>
        public string PdoIndex;

        /// <summary>
        ///     主索引
        /// </summary>
        public string Index;

        /// <summary>
        ///     子索引
        /// </summary>
        public string SubIndex;

        /// <summary>
        ///     名称
        /// </summary>
        public string Name;

        /// <summary>
        /// Index is held as a string; these accessors return a constant 0 and the setters discard
        /// their value, so callers get no parsed value from them.
        /// </summary>
        internal int GetParsedIndex()
        {
            return 0;
        }

        internal void SetParsedIndex(int value)
        {
        }

        internal int GetParsedSubIndex()
        {
            return 0;
        }

        internal void SetParsedSubIndex(int value)
        {
        }

        internal int GetDataBitLength()
        {
            return 0;
        }

        internal void SetDataBitLength(int value)
        {
        }
    }

    /// <summary>
    /// DefaultValue is the homing offset distance written through the mapping in MapData.
    /// </summary>
    public class HomePdoConfigData
    {
        /// <summary>
        /// 回原点的偏置距离
        /// </summary>
        internal double DefaultValue;

        internal PDOMapBaseData MapData;
    }

    /// <summary>
    ///     回原点配置
    /// </summary>
    [Serializable]
    public class ServoReturnConfigInfo
    {
        public bool IsEnable;

        public ConditionalUseEnum OriginSignal;

        public ConditionalUseEnum ZPhaseSignal;

        public ConditionalUseEnum PositiveLimit;

        public ConditionalUseEnum NegativeLimit;

        public DirectionEnum ReturnOrigin;

        public DirectionEnum OriginInputDetection;

        /// <summary>
        /// Selects an entry by number; ReturnMethodInfo.Index with the same value lists the signal
        /// and direction options allowed for it.
        /// </summary>
        public int HomeMethod;

        public string HomeReturnSpeed;

        public string HomeReturnNearSpeed;

        public string HomeReturnAcce;
    }

    /// <summary>
    ///     回原点方式
    /// </summary>
    [Serializable]
    public class ReturnMethodInfo
    {
        /// <summary>
        /// Each list holds the permitted choices for the matching single field of
        /// ServoReturnConfigInfo.
        /// </summary>
        public int Index;

        public List<ConditionalUseEnum> OriginSignal;

        public List<ConditionalUseEnum> ZPhaseSignal;

        public List<ConditionalUseEnum> PositiveLimit;

        public List<ConditionalUseEnum> NegativeLimit;

        public List<DirectionEnum> ReturnOrigin;

        public List<DirectionEnum> OriginInputDetectionSignal;
    }

    /// <summary>
    ///     PDO映射数据
    /// </summary>
    [Serializable]
    public class PDOMapBaseData
    {
        public string Name;

        public ushort ObjectNo;

        public PdoType Type;

        public string PdoIndex;

        public string Index;

        public string SubIndex;

        public bool IsAuto;

        /// <summary>
        /// Like the PdoBaseInfo accessors, these return a constant 0 regardless of the fields set
        /// on this instance.
        /// </summary>
        internal int GetSortOrder()
        {
            return 0;
        }

        internal int GetDataSize()
        {
            return 0;
        }

        internal int GetFlags()
        {
            return 0;
        }
    }

    /// <summary>
    ///     PDO映射配置
    /// </summary>
    [Serializable]
    public class PDOMapBaseInfo
    {
        /// <summary>
        /// Groups the mapping catalogue by use: basic motion, homing and probe.
        /// </summary>
        public List<PDOMapBaseData> BaseConfig;

        public List<PDOMapBaseData> HomeConfig;

        public List<PDOMapBaseData> ProbeConfig;
    }
}
