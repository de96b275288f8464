/*
 * Holds a fixed table of global variable entries and answers a descriptor's queries with
 * constants. Every Is* query returns true, and both classification queries return their type's
 * default. Both apply methods have empty bodies, so no query or apply step reads or changes the
 * table.
 */
using Support;
using System.Collections.Generic;
using System;
using PouModel;
using TextRecords;

namespace PouInfoOverrides
{
    internal class PouInfoProvider : PouDescriptor
    {
        /// <summary>
        /// Text note, in Chinese, saying this is a generated global variable table template. It
        /// asks that global variables needing initialisation at PLC power-up, and their Map
        /// variables, be added here in the same format.
        /// </summary>
        private static readonly System.String description = @"此文件为自动生成的全局变量表模板，请手动把所有需要自动生成且在PLC上电时需要初始化的全局变量与对应的Map映射变量以此格式添加到此文件中!";
        /// <summary>
        /// Each key repeats its entry's Primary name, and Secondary is empty in every entry.
        /// Tertiary holds text of the form "n.m", listed in ascending numeric order. Because
        /// Tertiary is a string, an ordinal comparison would rank "13.1" before "2.2". The
        /// collection initializer calls Add, so a repeated key throws when the type is first
        /// initialised.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.String, TextTriple> configKeys = new System.Collections.Generic.Dictionary<System.String, TextTriple>
	    {
	        {@"_ARouteVlot", new TextTriple { Primary = @"_ARouteVlot", Tertiary = @"0.0", Secondary = @""}},
	        {@"_AsErr", new TextTriple { Primary = @"_AsErr", Tertiary = @"0.1", Secondary = @""}},
	        {@"_GDie", new TextTriple { Primary = @"_GDie", Tertiary = @"1.5", Secondary = @""}},
	        {@"_GHeadMvMdFollowUp", new TextTriple { Primary = @"_GHeadMvMdFollowUp", Tertiary = @"2.2", Secondary = @""}},
	        {@"_GHeadMvMdFollowUpIng", new TextTriple { Primary = @"_GHeadMvMdFollowUpIng", Tertiary = @"2.3", Secondary = @""}},
	        {@"_GHeadMvWaitTradn", new TextTriple { Primary = @"_GHeadMvWaitTradn", Tertiary = @"2.4", Secondary = @""}},
	        {@"_GRtrnZero", new TextTriple { Primary = @"_GRtrnZero", Tertiary = @"4.2", Secondary = @""}},
	        {@"_GRtrnNgtZero", new TextTriple { Primary = @"_GRtrnNgtZero", Tertiary = @"4.3", Secondary = @""}},
	        {@"_GTcWtApE", new TextTriple { Primary = @"_GTcWtApE", Tertiary = @"5.2", Secondary = @""}},
	        {@"_GFstInspPrEnd", new TextTriple { Primary = @"_GFstInspPrEnd", Tertiary = @"6.4", Secondary = @""}},
	        {@"_GErInfoStComp", new TextTriple { Primary = @"_GErInfoStComp", Tertiary = @"7.1", Secondary = @""}},
	        {@"_GDiagnosisStorage", new TextTriple { Primary = @"_GDiagnosisStorage", Tertiary = @"8.3", Secondary = @""}},
	        {@"_GBinPPackEmpty", new TextTriple { Primary = @"_GBinPPackEmpty", Tertiary = @"8.6", Secondary = @""}},
	        {@"_GBinPUnCpHEmpty", new TextTriple { Primary = @"_GBinPUnCpHEmpty", Tertiary = @"8.7", Secondary = @""}},
	        {@"_GMnDataSt", new TextTriple { Primary = @"_GMnDataSt", Tertiary = @"9.4", Secondary = @""}},
	        {@"_GMnDataRWErr", new TextTriple { Primary = @"_GMnDataRWErr", Tertiary = @"9.5", Secondary = @""}},
	        {@"_GMnDataWCmp", new TextTriple { Primary = @"_GMnDataWCmp", Tertiary = @"9.6", Secondary = @""}},
	        {@"_GRbtInitCmpUnCpPrInit", new TextTriple { Primary = @"_GRbtInitCmpUnCpPrInit", Tertiary = @"13.1", Secondary = @""}},
	        {@"_GRbtInitCmpUnCpPrWait", new TextTriple { Primary = @"_GRbtInitCmpUnCpPrWait", Tertiary = @"13.2", Secondary = @""}},
	        {@"_GRbtInitCmpDlyCwork", new TextTriple { Primary = @"_GRbtInitCmpDlyCwork", Tertiary = @"13.3", Secondary = @""}},
	        {@"_GRbtInitCmpDlyPreInsp", new TextTriple { Primary = @"_GRbtInitCmpDlyPreInsp", Tertiary = @"13.4", Secondary = @""}},
	        {@"_GGR_FaultMgrCurDiag", new TextTriple { Primary = @"_GGR_FaultMgrCurDiag", Tertiary = @"27.0", Secondary = @""}},
	        {@"_GGR_FaultMgrOhteDiag", new TextTriple { Primary = @"_GGR_FaultMgrOhteDiag", Tertiary = @"27.1", Secondary = @""}},
	        {@"_GGR_FaultMgrTravellingBand", new TextTriple { Primary = @"_GGR_FaultMgrTravellingBand", Tertiary = @"27.2", Secondary = @""}},
	        {@"_GGR_FaultMgrRtnMtnPause", new TextTriple { Primary = @"_GGR_FaultMgrRtnMtnPause", Tertiary = @"27.3", Secondary = @""}},
	        {@"_GGR_FaultMgrRtnMtnStop", new TextTriple { Primary = @"_GGR_FaultMgrRtnMtnStop", Tertiary = @"27.4", Secondary = @""}},
	        };

        /// <summary>
        /// Computes nothing from configKeys; callers get the same value whatever the table holds.
        /// </summary>
        internal override Support.POUInfoNS.GVTClassify GetClassification()
        {
            return default(Support.POUInfoNS.GVTClassify);
        }

        internal override Support.POUInfoNS.SYSGVTClassify GetSystemClassification()
        {
            return default(Support.POUInfoNS.SYSGVTClassify);
        }

        /// <summary>
        /// This and the next thirteen Is* overrides return true unconditionally, without consulting
        /// the table or any instance state.
        /// </summary>
        internal override bool IsEnabled()
        {
            return true;
        }

        internal override bool IsVisible()
        {
            return true;
        }

        internal override bool IsExportable()
        {
            return true;
        }

        internal override bool IsDebuggable()
        {
            return true;
        }

        internal override bool IsMonitorable()
        {
            return true;
        }

        internal override bool IsForceable()
        {
            return true;
        }

        internal override bool IsEditable()
        {
            return true;
        }

        /// <summary>
        /// Retention is reported for the whole provider, not per entry in configKeys.
        /// </summary>
        internal override bool IsRetained()
        {
            return true;
        }

        internal override bool IsSelectable()
        {
            return true;
        }

        internal override bool IsDeletable()
        {
            return true;
        }

        internal override bool IsPersistent()
        {
            return true;
        }

        internal override bool IsWritable()
        {
            return true;
        }

        /// <summary>
        /// Initialisation is likewise reported as true even though configKeys carries no initial
        /// values of its own.
        /// </summary>
        internal override bool IsInitializable()
        {
            return true;
        }

        internal override bool IsNameable()
        {
            return true;
        }

        /// <summary>
        /// Empty body: varDataInfo is left exactly as passed in and no entry of configKeys is
        /// applied to it.
        /// </summary>
        internal override void ApplyVariableInfo(Support.POUInfoNS.VarDataInfo varDataInfo)
        {
        }

        /// <summary>
        /// Empty body, so the name and dataInfo arguments have no effect.
        /// </summary>
        private void ApplyDataInfo(string name, Support.POUInfoNS.DataInfo dataInfo)
        {
        }
    }
}
