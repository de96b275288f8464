/*
 * Keeps one process-wide copy of the axis extended data in static fields: the homing-return
 * methods, the PDO map base and the ZrnImageInfo list. These are the same three kinds of data that
 * AxisConfigExtendedInfo carries per instance. A static constructor gives each field an empty
 * starting value before any member of the class is first used. The class also declares two static
 * Predicate<PDOMapBaseData> fields and a nested context that holds two PdoMapInfo lists.
 */
using System;
using System.Collections.Generic;
using AxisConfiguration.AxisCfg;

namespace AxisSupport
{
    class AxisSharedState
    {
        /// <summary>
        /// 原点复归方式 
        /// </summary>
        internal static System.Collections.Generic.List<AxisConfiguration.AxisCfg.ReturnMethodInfo> ReturnMethods;

        /// <summary>
        /// 对象集合
        /// </summary>
        internal static AxisConfiguration.AxisCfg.PDOMapBaseInfo PdoMapBase;

        internal static System.Collections.Generic.List<AxisConfiguration.AxisCfg.ZrnImageInfo> ZrnImages;

        internal static AxisConfigController.AxisCfg.ConfigFunc CreateConfigFuncA() { return null; }

        internal static AxisConfigController.AxisCfg.ConfigFunc CreateConfigFuncB() { return null; }

        internal static AxisConfigController.AxisCfg.ConfigFunc CreateConfigFuncC() { return null; }

        public static void Initialize() { }

        internal static System.Collections.Generic.List<AxisConfiguration.AxisCfg.PdoMapInfo> GetPdoMapInfos(AxisConfiguration.AxisCfg.PdoConfigType configType) { return null; }
        /// <summary>
        /// Runs once, before the first access to any static member, so callers can add to
        /// ReturnMethods and ZrnImages without a null check. The fields are not readonly, so later
        /// code can still replace them.
        /// </summary>
        static AxisSharedState()
        {
            ReturnMethods = new System.Collections.Generic.List<AxisConfiguration.AxisCfg.ReturnMethodInfo>();
            PdoMapBase = new PDOMapBaseInfo();
            ZrnImages = new System.Collections.Generic.List<AxisConfiguration.AxisCfg.ZrnImageInfo>();
        }

        /// <summary>
        /// Pairs two PdoMapInfo result lists with two instance methods that take one PDOMapBaseData
        /// each, so the handlers can reach the lists through the instance.
        /// </summary>
        sealed private class PdoFilterContext
        {
            public System.Collections.Generic.List<AxisConfiguration.AxisCfg.PdoMapInfo> FirstPdoList;
            public System.Collections.Generic.List<AxisConfiguration.AxisCfg.PdoMapInfo> SecondPdoList;

            public PdoFilterContext()
            {
            }

            public void HandleFirstPdo(PDOMapBaseData p)
            {
            }

            public void HandleSecondPdo(PDOMapBaseData p)
            {
            }
        }
        /// <summary>
        /// These have no initializer and nothing shown assigns them, so they stay null until set.
        /// Their signature matches MatchFirstPdoBase and MatchSecondPdoBase.
        /// </summary>
        static System.Predicate<PDOMapBaseData> firstPdoFilter;
        static System.Predicate<PDOMapBaseData> secondPdoFilter;
        private static bool MatchFirstPdoBase(PDOMapBaseData data) { return true; }
        private static bool MatchSecondPdoBase(PDOMapBaseData data) { return true; }
    }
}
