/*
 * Data holders: ModuleInfo pairs a maximum count with optional permitted names, and TgInfo carries
 * two counts, TgNum and HTgNum.
 */
using System;
using System.Collections.Generic;

namespace Compile.ModelInfo
{
    public class ModuleInfo
    {
        /// <summary>
        /// 支持的最大数量
        /// </summary>
        public Int32 MaxSuppotNum;
        /// <summary>
        /// 支持的模块的名称，如果为null或者count等于0，则认为不存在限制，建议设置为null
        /// </summary>
        public List<string> SupportModuleNames;
    }

    /// <summary>
    /// 表示目标代码数量信息
    /// </summary>
    public class TgInfo
    {
        public int TgNum;
        public int HTgNum;
    }
}
