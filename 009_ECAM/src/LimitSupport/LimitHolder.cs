/*
 * Keeps one process-wide LimitData; Initialize only runs Process_Attach.
 */
using ECAM;


namespace LimitSupport
{
    internal partial class LimitHolder
    {
        internal static LimitData Limits;
        internal static void Initialize()
        {
            Process_Attach();
        }







    }




}
