using Interface.Common;
using Interface.ConfigModule;
using System;
using System.Collections.Generic;
namespace EipAdpater.Model
{
    /// <summary>
    /// EIP适配器配置数据
    /// </summary>
    public class EipAdpaterData : ICfgData
    {
        /// <summary>
        /// Input and output slots share the same element type.
        /// </summary>
        public List<EipImptSlaveInfoCfg> InputSetting = new List<EipImptSlaveInfoCfg>();
        public List<EipImptSlaveInfoCfg> OutputSetting = new List<EipImptSlaveInfoCfg>();
        
        #region 属性
        /// <summary>
        /// This is fixed at 0 and has no setter, so XML copies leave it out.
        /// </summary>
        public UInt16 DataVersion
        {
            get
            {
                return 0;
            }
        }
        public UInt16 DataType
        {
            get
            {
                return 0;
            }
        }
       
        #endregion
    }
}
