/*
 * A static check on source text that returns true for any input, null included.
 */
using CCompiler.Base;

namespace CCompiler.RuleCheck
{
    public class FunctionSignCheck
    {
        public static bool HasHiddenSign(string SourceCode)
        {
            return true;
        }
    }
}
