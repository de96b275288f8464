using System;

namespace IO.Common
{
    /// <summary>
    /// 公用的I/O Config Data
    /// </summary>
    public class IOCommCtrl
    {
        #region 必要属性
        /// <summary>
        /// Input MapTable起始地址
        /// </summary>
        public static int InputMapAddr;
        /// <summary>
        /// Input Property起始地址
        /// </summary>
        public static int InputPropAddr;
        /// <summary>
        /// Output MapTable起始地址
        /// </summary>
        public static int OutputMapAddr;
        /// <summary>
        /// Filter Time起始地址
        /// </summary>
        public static int InputFilterAddr;
        /// <summary>
        /// 取得目前机种IO数量的委派事件
        /// </summary>
        public static UtilityModule.CommonConfig.Func<DataSystem.ModuleConfigData.IOConfig.PrecisionEnum> GetModelPrecision;
        /// <summary>
        /// 入参Slave link dwselect 获取Slave IO precision
        /// </summary>
        public static UtilityModule.CommonConfig.Func<ushort, DataSystem.ModuleConfigData.IOConfig.PrecisionEnum> GetModelPrecision2;
        /// <summary>
        /// 是否支持IO 停止
        /// </summary>
        public static UtilityModule.CommonConfig.Func<bool> IsSupportIOStop;
        /// <summary>
        /// 检查Serial
        /// </summary>
        public static UtilityModule.CommonConfig.Func<bool> CheckSerial;
        /// <summary>
        /// 检查Serial Model与所选Model
        /// </summary>
        public static UtilityModule.CommonConfig.Func<bool> CheckSerialModelAndSelect;
        #region  多语言
        /// <summary>
        /// 取得多语言
        /// </summary>
        public static UtilityModule.CommonConfig.Func<string, string> GetMultiLanguage = s => s;
        #endregion
        #endregion
    }
}
