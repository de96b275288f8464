/*
 * Static access point for model data. SetGetDataFunc installs one IGetDataSource, and each getter
 * forwards to it, so results change as soon as a new source is set. The register lookups are the
 * exception: on the first lookup after a source is set, LoadRegs builds two dictionaries from the
 * source's register list. These stay cached until SetGetDataFunc is called again. TryGetLimit asks
 * the source for its full limit dictionary on every call and keeps nothing. All state is static,
 * so one source and one register cache serve the whole process.
 */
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
        /// The single data source every getter here reads; replaced only through SetGetDataFunc.
        /// </summary>
        private static IGetDataSource getFunc;
        /// <summary>
        /// 设置获取数据的函数
        /// </summary>
        /// <param name="func"></param>
        public static void SetGetDataFunc(IGetDataSource func)
        {
            // Dropping both register maps makes the next lookup rebuild them from the new source;
            // without this, lookups would keep answering from the previous source's registers.
            getFunc = func;
            regs = null;
            regShowToInters = null;
        }

        /// <summary>
        /// 所有指令
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetInsts()
        {
            // Every getter below reads the data source; with none set they give null or false.
            return getFunc?.GetInstInfo();
        }

        /// <summary>
        /// 所有调用的函数
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetCFuncs()
        {
            return getFunc?.GetDefinedCFuncs();
        }

        /// <summary>
        /// 所有程序块
        /// </summary>
        /// <returns></returns>
        internal static List<Inst> GetCfgBlocks()
        {
            return getFunc?.GetCfgBlocks();
        }

        /// <summary>
        /// Internal register name to its info; if two infos share an internal name, the later one
        /// in the source's list wins.
        /// </summary>
        private static Dictionary<string, RegInfo> regs;

        /// <summary>
        /// 显示名称到多个中间代码名称
        /// </summary>
        private static Dictionary<string, List<RegInfo>> regShowToInters;

        /// <summary>
        /// Gives every register sharing a display name, in source order; false when the name is
        /// unknown or no register list could be loaded.
        /// </summary>
        internal static bool TryGetRegInfoByShowName(string regShowName, out List<RegInfo> infos)
        {
            infos = null;
            LoadRegs();
            // The null check is needed because LoadRegs leaves the maps null when there is no
            // source or the source returns no list.
            return regShowToInters != null && regShowToInters.TryGetValue(regShowName, out infos);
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
            LoadRegs();
            // Exact-key lookup with the dictionary's default comparer, so the name's case must
            // match.
            return regs != null && regs.TryGetValue(regInterName, out info);
        }

        /// <summary>
        /// Builds the two register maps from the data source's register list once per source.
        /// </summary>
        private static void LoadRegs()
        {
            // A non-null regs means both maps were built, since they are always assigned together
            // below.
            if (regs != null || getFunc == null)
                return;
            List<RegInfo> infos = getFunc.GetRegInfos();
            // Nothing is cached here, so a later lookup asks the source again.
            if (infos == null)
                return;
            regs = new Dictionary<string, RegInfo>();
            regShowToInters = new Dictionary<string, List<RegInfo>>();
            foreach (RegInfo info in infos)
            {
                // A null InterRegName or RegName makes the dictionary throw, so the maps stay
                // partly built and regs is no longer null.
                regs[info.InterRegName] = info;
                List<RegInfo> list;
                // Groups by display name: three infos with the same RegName give one key whose
                // list holds all three in order.
                if (!regShowToInters.TryGetValue(info.RegName, out list))
                    regShowToInters[info.RegName] = list = new List<RegInfo>();
                list.Add(info);
            }
        }



        /// <summary>
        /// 支持的BD模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportBDInfo()
        {
            return getFunc?.GetSupportBDInfo();
        }
        /// <summary>
        /// 已用的BD模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedBDModules()
        {
            return getFunc?.GetUsedBDModules();
        }

        /// <summary>
        /// 支持的ED模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportEDInfo()
        {
            return getFunc?.GetSupportEDInfo();
        }
        /// <summary>
        /// 已用的ED模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedEDModules()
        {
            return getFunc?.GetUsedEDModules();
        }


        /// <summary>
        /// 支持的EX模块个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportEXInfo()
        {
            return getFunc?.GetSupportEXInfo();
        }
        /// <summary>
        /// 已用的EX模块名
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedEXModules()
        {
            return getFunc?.GetUsedEXModules();
        }

        /// <summary>
        /// 支持的PULSE个数及名字
        /// </summary>
        /// <returns></returns>
        internal static ModuleInfo GetSupportPulseInfo()
        {
            return getFunc?.GetSupportPulseInfo();
        }

        /// <summary>
        /// 已用的PULSE名称
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetUsedPulse()
        {
            return getFunc?.GetUsedPulses();
        }

        /// <summary>
        /// Same pattern for serial ports: supported ports here, ports in use in GetUsedSerials.
        /// </summary>
        internal static ModuleInfo GetSupportSerialInfo()
        {
            return getFunc?.GetSupportSerialInfo();
        }

        internal static List<string> GetUsedSerials()
        {
            return getFunc?.GetUsedSerials();
        }

        /// <summary>
        /// Supported TgNum and HTgNum counts; GetUsedTGNum gives the counts already taken.
        /// </summary>
        internal static TgInfo GetSupportTGNum()
        {
            return getFunc?.GetSupportTGNum();
        }

        internal static TgInfo GetUsedTGNum()
        {
            return getFunc?.GetUsedTGNum();
        }

        /// <summary>
        /// 取指令操作数的限制
        /// </summary>
        /// <param name="oper"></param>
        /// <param name="limits"></param>
        /// <returns></returns>
        internal static bool TryGetLimit(string oper, out InstLimits limits)
        {
            limits = null;
            // Fetched on every call, so no limit data is held between lookups.
            Dictionary<string, InstLimits> all = getFunc?.GetSpecialLimit();
            return all != null && all.TryGetValue(oper, out limits);
        }

        /// <summary>
        /// Names of configuration blocks already defined by the source, unlike GetCfgBlocks, which
        /// gives full Inst entries.
        /// </summary>
        internal static List<string> GetDefCfgBlocks()
        {
            return getFunc?.GetDefinedCfgBlocks();
        }

        internal static List<string> GetDefinedSBlocks()
        {
            return getFunc?.GetDefinedSBlocks();
        }

        internal static List<string> GetSupportILabels()
        {
            return null;
        }
    }
}
