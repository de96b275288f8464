/*
 * Extends CodecBase and implements IDebugCurveExporter. GetStatus returns 0, Accepts returns true
 * for every version, and the explicit ExportDebugCurves returns null.
 */
using System.Collections.Generic;
using BinaryCodec;
using DebugExport;
using ECAM.Data;

namespace CodecImpl
{
    /// <summary>
    /// Codec that exports debug curves
    /// </summary>
    internal class DerivedCodec : CodecBase, IDebugCurveExporter
    {
        public override byte GetStatus()
        {
            return 0;
        }

        public bool Accepts(byte version)
        {
            return true;
        }

        byte[] IDebugCurveExporter.ExportDebugCurves(List<DebugCurveItem> curves)
        {
            return null;
        }
    }
}
