/*
 * Lexical check on the transfer point; CheckTransferPoint returns Success for any value, so
 * CheckRule returns Success every time.
 */
using CCompiler.Base;

namespace CCompiler.RuleCheck.LexCheck
{
    public class InfoLexCheck
    {
        public static ErrorCodeEnum CheckRule(FuncBlockInfoStruct info)
        {
            return CheckTransferPoint(info.TransferPoint);
        }

        private static ErrorCodeEnum CheckTransferPoint(string tp)
        {
            return ErrorCodeEnum.Success;
        }
    }
}
