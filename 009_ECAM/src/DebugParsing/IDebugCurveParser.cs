/*
 * Contract that fills a list of debug curve items and outputs samples from bytes; Accepts tests a
 * version byte.
 */
using System.Collections.Generic;
using ECAM.Data;

namespace DebugParsing
{
    internal interface IDebugCurveParser
    {
        bool Accepts(byte version);
        bool TryParseDebugCurves(byte[] data, List<DebugCurveItem> items, out DebugCurveData.SampleList samples);
    }
}
