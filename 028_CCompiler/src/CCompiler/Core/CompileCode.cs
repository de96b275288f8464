using CCompiler.File;
using CCompiler.RuleCheck;

namespace CCompiler.Core
{
    /// <summary>
    /// Static entry points for the compile steps. Results come back as a bool, with the message in
    /// errStr.
    /// </summary>
    public class CompileCode
    {
        // 输入文件可以是指针,void* TestFunc(void*a,void*b);
        // 输出只返回汇编代码

        /// <summary>
        /// 输入参数
        /// ！！输入文本必须 换行首页格式化才行
        /// </summary>
        /// <param name="source"></param>
        /// <param name="errStr"></param>
        /// <returns></returns>
        public static bool CompileOneFuncB(CSource source, CHeaderList headers, out string errStr)
        {
            // errStr is assigned on every path, as the out parameter requires. Callers can read it
            // without a null check.
            errStr = "";
            return true;
        }

        /// <summary>
        /// Returns true with an empty errStr. A successful result always carries "" rather than
        /// null.
        /// </summary>
        public static bool CompileStart(string name, out string errStr)
        {
            errStr = "";
            return true;
        }
    }
}
