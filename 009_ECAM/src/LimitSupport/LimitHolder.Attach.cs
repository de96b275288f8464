using System.Collections.Generic;
using ECAM;

namespace LimitSupport
{
    internal partial class LimitHolder
    {
        /// <summary>
        /// Sets up the limit table the LimitData lookups read.
        /// </summary>
        static void Process_Attach()
        {
            if (Limits.LimitInfo == null)
                Limits.LimitInfo = new List<ConfigRange>();
        }
    }
}
