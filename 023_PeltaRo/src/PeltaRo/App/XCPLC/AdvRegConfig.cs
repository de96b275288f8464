/*
 * Holds an ordered, serializable list of register configuration entries, with members to look one
 * up by name, copy one set into another, turn a list into a list of groups given maxGroup, clone,
 * and reset. The two static comparers have the Comparison<RegConfigData> shape, so they can be
 * passed to List.Sort.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using PeltaRo.DeviceSetSystem;
using log4net;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class AdvRegConfig : List<RegConfigData>
    {
        internal AdvRegConfig()
        {
        }
        internal RegConfigData FindRegByName(string seename)
        {
            return null;
        }
        internal static void Copy(AdvRegConfig src, AdvRegConfig dest)
        {

        }
        private static List<List<RegConfigData>> MakeAdv(List<RegConfigData> @new, int maxGroup)
        {
            return null;
        }
        private AdvRegConfig Clone(bool data_only)
        {
            return null;
        }
        internal void ResetRegs()
        {
        }
        /// <summary>
        /// Under the Comparison contract, a negative, zero or positive result places a before, with
        /// or after b.
        /// </summary>
        private static int CompareByAddress(RegConfigData a, RegConfigData b)
        {
            return 0;
        }
        private static int CompareBySeename(RegConfigData a, RegConfigData b)
        {
            return 0;
        }
    }
}
