using Support.POUInfoNS;

namespace POUUtilities
{
    internal partial class PouListUtil
    {
        private static FuncSignatureInfoHelper vUn3LAcbjs;
    }
}
