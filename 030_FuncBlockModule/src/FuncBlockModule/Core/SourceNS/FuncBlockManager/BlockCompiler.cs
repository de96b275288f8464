using FuncBlockModule.Core.HeaderNS;

namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    /// <summary>A compile run of the code of a function block (see LibFunctionCompiler).</summary>
    public class BlockCompiler : LibFunctionCompiler
    {
        public BlockCompiler(string code, string codeFilePath, FuncBlock block)
            : base(code, codeFilePath, block)
        {
        }
    }
}
