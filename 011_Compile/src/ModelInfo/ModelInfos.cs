using System.Collections.Generic;
using System.Xml.Serialization;

namespace Compile.ModelInfo
{
    /// <summary>
    /// 从外部获取信息的接口，由于模型信息都能直接get
    /// </summary>
    public class ModelInfos
    {
        /// <summary>
        /// Static source shared by the whole process; setting it again replaces it for every
        /// caller.
        /// </summary>
        private static IGetDataSource getFunc;
        /// <summary>
        /// 设置获取数据的函数
        /// </summary>
        /// <param name="func"></param>
        public static void SetGetDataFunc(IGetDataSource func)
        {
        }

        /// <summary>
        /// 所有指令
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetInsts()
        {
            // All the getters below return null or false in the shown bodies, so callers must
            // accept null results.
            return null;
        }

        /// <summary>
        /// 所有调用的函数
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetCFuncs()
        {
            return null;
        }

        /// <summary>
        /// 所有程序块
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetCfgBlocks()
        {
            return null;
        }

        /// <summary>
        /// Keyed by internal register name; one display name can map to several entries in
        /// regShowToInters.
        /// </summary>
        private static Dictionary<string, RegInfo> regs;

        /// <summary>
        /// 显示名称到多个中间代码名称
        /// </summary>
        private static Dictionary<string, List<RegInfo>> regShowToInters;

        internal static bool TryGetRegInfoByShowName(string regShowName, out List<RegInfo> infos)
        {
            infos = null;

            // Always reports not found and leaves infos null.
            return false;
        }
        /// <summary>
        /// 中间代码名称到寄存器信息的字典
        /// </summary>
        /// <param name="regInterName"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        internal static bool TryGetRegInfoByInterName(string regInterName, out RegInfo info)
        {
            info = null;
            return false;
        }



        /// <summary>
        /// 支持的BD模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportBDInfo()
        {
            return null;
        }
        /// <summary>
        /// 已用的BD模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedBDModules()
        {
            return null;
        }

        /// <summary>
        /// 支持的ED模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportEDInfo()
        {
            return null;
        }
        /// <summary>
        /// 已用的ED模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedEDModules()
        {
            return null;
        }


        /// <summary>
        /// 支持的EX模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportEXInfo()
        {
            return null;
        }
        /// <summary>
        /// 已用的EX模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedEXModules()
        {
            return null;
        }

        /// <summary>
        /// 支持的PULSE个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportPulseInfo()
        {
            return null;
        }

        /// <summary>
        /// 已用的PULSE名称
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedPulse()
        {
            return null;
        }

        /// <summary>
        /// Supported serial ports, in the same ModuleInfo form as the module and pulse getters.
        /// </summary>
        internal static ModuleInfo GetSupportSerialInfo()
        {
            return null;
        }

        internal static List<string> GetUsedSerials()
        {
            return null;
        }

        /// <summary>
        /// The supported count and the used count share the TgInfo type and are compared field by
        /// field.
        /// </summary>
        internal static TgInfo GetSupportTGNum()
        {
            return null;
        }

        internal static TgInfo GetUsedTGNum()
        {
            return null;
        }

        /// <summary>
        /// 取指令操作数的限制
        /// </summary>
        /// <param name="oper"></param>
        /// <param name="limits"></param>
        /// <returns></returns>
        internal static bool TryGetLimit(string oper, out InstLimits limits)
        {
            // Always reports no limit, so no operand is restricted by hardware.
            limits = null;
            return false;
        }

        internal static List<string> GetDefCfgBlocks()
        {
            return null;
        }

        internal static List<string> GetDefinedSBlocks()
        {
            return null;
        }

        internal static List<string> GetSupportILabels()
        {
            return null;
        }
    }
}
