/*
 * Holds the extended data for an axis configuration: a list of homing-return methods, one PDO
 * object map, and a list of ZrnImageInfo entries, all public fields with no initializers.
 */
using System.Collections.Generic;

namespace AxisConfiguration.AxisCfg
{
    /// <summary>
    /// 轴配置扩展信息
    /// </summary>
    public class AxisConfigExtendedInfo
    {
        /// <summary>
        /// 原点复归方式 
        /// </summary>
        public System.Collections.Generic.List<AxisConfiguration.AxisCfg.ReturnMethodInfo> ReturnMethod;

        /// <summary>
        /// 对象集合
        /// </summary>
        public AxisConfiguration.AxisCfg.PDOMapBaseInfo PdoMap;

        public System.Collections.Generic.List<AxisConfiguration.AxisCfg.ZrnImageInfo> ZrnInfo;
    }
}
