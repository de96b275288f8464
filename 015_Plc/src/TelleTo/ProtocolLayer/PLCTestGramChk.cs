/*
 * Carries the error code that Gram_Chk reports back to the command handlers.
 */
namespace TelleTo.ProtocolLayer
{
    public class PLCTestGramChk
    {
        public int ErrCode;
    }
}
