/*
 * Query interface that returns project data: defined SBLOCK numbers and configuration-block names,
 * C functions, instruction and register tables, and special-instruction limits.
 */
using System.Collections.Generic;

namespace Compile.ModelInfo
{
    public interface IGetDataSource
    {
        List<string> GetDefinedSBlocks();//获得已定义的SBLOCK段号的列表
        List<string> GetDefinedCfgBlocks();//获得已定义的CFG块名称的列表
        /// <summary>
        /// Each module kind has a pair of queries, a supported ModuleInfo and a used string list.
        /// The TG pair returns TgInfo for both sides.
        /// </summary>
        ModuleInfo GetSupportEXInfo();//获得可使用的扩展模块列表
        ModuleInfo GetSupportEDInfo();//获得可使用的扩展IO模块列表
        ModuleInfo GetSupportBDInfo();//获得可使用的扩展总线模块列表
        ModuleInfo GetSupportPulseInfo();//获得可使用的脉冲模块列表
        ModuleInfo GetSupportSerialInfo();//获得可使用的通信模块列表
        TgInfo GetSupportTGNum(); //获取可使用的通信扩展模块数量信息
        List<string> GetUsedEXModules();//获得已使用的扩展模块列表
        List<string> GetUsedEDModules();//获得已使用的扩展IO模块列表
        List<string> GetUsedBDModules();//获得已使用的扩展总线模块列表
        List<string> GetUsedPulses();//获得已使用的脉冲模块列表
        List<string> GetUsedSerials();//获得已使用的通信模块列表
        TgInfo GetUsedTGNum();//获取已使用的通信扩展模块数量信息
        List<Inst> GetDefinedCFuncs();//获得已定义的C功能列表
        List<Inst> GetInstInfo();//获得指令类型信息
        List<Inst> GetCfgBlocks();//获得配置块指令信息
        List<RegInfo> GetRegInfos();//获得软元件类型列表
        Dictionary<string, InstLimits> GetSpecialLimit(); //获取特殊指令的操作数限制信息
    }
}
