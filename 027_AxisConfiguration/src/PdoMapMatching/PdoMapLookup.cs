/*
 * Collects static helpers for PDO maps. Two methods find an IndexPointer from a list of
 * PdoMapInfo, one using a PayloadSerializer and one using an AxisTableSerializer. Four methods
 * read the data behind such a pointer in a Try style that returns a bool. They come in two pairs,
 * one reading through an AxisConfigReader and one through an AxisConfigLoader, and each pair has a
 * method that outputs a PdoObjInfoStruct list and a method that fills a PodConfigInfo. Two static
 * Action fields match the private per-map handlers, and two nested contexts pair a PdoMapInfo with
 * a predicate-shaped test over PdoObjInfoStruct.
 */
using System;
using System.Collections.Generic;
using AxisConfiguration.AxisCfg;

namespace PdoMapMatching
{
    struct PdoMapLookup
    {
        /// <summary>
        /// No initializer and no shown assignment, so these are null until set. Their signature
        /// matches HandleFirstPdoMap and HandleSecondPdoMap, the form
        /// List&lt;PdoMapInfo&gt;.ForEach accepts.
        /// </summary>
        static Action<PdoMapInfo> firstPdoMapAction;
        static Action<PdoMapInfo> secondPdoMapAction;

        internal static DataSystem.Common.StreamFile.IndexPointer FindPdoIndex(
            Serialization.PayloadSerializer serializer,
            System.Collections.Generic.List<PdoMapInfo> pdoMaps) { return null; }

        /// <summary>
        /// The out list has to be assigned on every return path, so callers get null rather than an
        /// unset value when nothing is read.
        /// </summary>
        internal static bool TryGetPdoObjects(
            AxisDataAdapters.AxisConfigReader reader,
            DataSystem.Common.StreamFile.IndexPointer indexPointer,
            out System.Collections.Generic.List<DataSystem.ModuleConfigData.AxisConfig.PdoObjInfoStruct> pdoObjects) { pdoObjects = null; return true; }

        internal static bool TryGetPodConfig(
            AxisDataAdapters.AxisConfigReader reader,
            DataSystem.Common.StreamFile.IndexPointer indexPointer,
            PodConfigInfo podConfig) { return true; }

        internal static DataSystem.Common.StreamFile.IndexPointer FindPdoIndexFromQuery(
            AxisBufferFormats.AxisTableSerializer tableSerializer,
            System.Collections.Generic.List<PdoMapInfo> pdoMaps) { return null; }

        internal static bool TryGetObjectPdoObjects(
            AxisConfiguration.Runtime.AxisConfigLoader loader,
            DataSystem.Common.StreamFile.IndexPointer indexPointer,
            out System.Collections.Generic.List<DataSystem.ModuleConfigData.AxisConfig.PdoObjInfoStruct> pdoObjects) { pdoObjects = null; return true; }

        internal static bool TryGetObjectPodConfig(
            AxisConfiguration.Runtime.AxisConfigLoader loader,
            DataSystem.Common.StreamFile.IndexPointer indexPointer,
            PodConfigInfo podConfig) { return true; }

        private static void HandleFirstPdoMap(PdoMapInfo pdoMap) { }

        private static void HandleSecondPdoMap(PdoMapInfo pdoMap) { }

        /// <summary>
        /// Carries the PdoMapInfo to match against in a field, because a
        /// Predicate&lt;PdoObjInfoStruct&gt; receives only the element under test.
        /// </summary>
        sealed private class PdoMapMatchContext
        {
            public PdoMapInfo TargetPdoMap;

            public bool MatchPdoObject(DataSystem.ModuleConfigData.AxisConfig.PdoObjInfoStruct tmp) { return true; }
        }

        /// <summary>
        /// Has the same shape as PdoMapMatchContext, but keeps the chosen map in SelectedPdoMap for
        /// MatchSelectedPdoObject.
        /// </summary>
        sealed private class PdoMapSelectContext
        {
            public PdoMapInfo SelectedPdoMap;

            public bool MatchSelectedPdoObject(DataSystem.ModuleConfigData.AxisConfig.PdoObjInfoStruct tmp) { return true; }
        }
    }
}
