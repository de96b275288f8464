/*
 * Contract that turns debug curve items into bytes; Accepts tests a version byte.
 */
using System.Collections.Generic;
using ECAM.Data;

namespace DebugExport
{
    internal interface IDebugCurveExporter
    {
        bool Accepts(byte version);
        byte[] ExportDebugCurves(List<DebugCurveItem> items);
    }
}
