/*
 * Implements the debug-curve parser interface on top of NativeBuffer: it reports mode 0, accepts
 * every mode byte, and reports parse success without producing data.
 */
using System.Collections.Generic;
using DebugCurveData;
using DebugParsing;
using ECAM.Data;
using NativeBuffers;

namespace Curves.Parsing
{
        internal class CurveParser : NativeBuffer, IDebugCurveParser
        {
                /// <summary>
                /// Always returns 0.
                /// </summary>
                public override byte GetMode()
                {
                        return 0;
                }

                /// <summary>
                /// Returns true for any of the 256 byte values, so no mode is rejected here.
                /// </summary>
                public bool Accepts(byte mode)
                {
                        return true;
                }

                /// <summary>
                /// Neither data nor items is read; samples is set to its default and the result is
                /// true, even for null or empty input.
                /// </summary>
                public bool TryParseDebugCurves(byte[] data, List<DebugCurveItem> items, out SampleList samples)
                {
                        samples = default(SampleList);
                        return true;
                }
        }
}
