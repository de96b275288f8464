/*
 * Serializable list of AdvRegConfig sets, with CopyFrom taking its contents from another such
 * list.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using PeltaRo.DeviceSetSystem;
using log4net;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class AdvRegConfigList : List<AdvRegConfig>
    {
        internal void CopyFrom(AdvRegConfigList list)
        {
        }
    }
}
