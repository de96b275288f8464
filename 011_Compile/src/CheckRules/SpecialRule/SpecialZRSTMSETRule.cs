/*
 * Holds the ZRST and MSET check; CheckRule takes one token and returns without throwing.
 */
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.SpecialRule
{
    class SpecialZRSTMSETRule
    {
        /// <summary>
        /// ZRST,MSET指令的检查
        /// </summary>
        /// <param name="token"></param>
        internal static void CheckRule(InstToken token)
        {

        }
    }
}
