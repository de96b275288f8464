/*
 * Creates the FuncSignatureInfoHelper held in vUn3LAcbjs once, before the class is first used.
 */
using Support.POUInfoNS;

namespace POUUtilities
{
    internal partial class PouListUtil
    {
        static PouListUtil()
        {
            vUn3LAcbjs = new FuncSignatureInfoHelper();
        }

        public static void ResetPouState()
        {
        }
    }
}
