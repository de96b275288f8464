/*
 * Models a segment header made of a version byte, a reserved byte, a 16-bit length and a 32-bit
 * offset, with a static read entry point that uses a CurveParser.
 */
using System.Collections.Generic;
using Curves.Parsing;
using DebugCurveData;
using ECAM.Data;

namespace Curves.Segments
{
        internal struct SegmentHeader
        {
                internal byte Version;
                internal byte Reserved;
                /// <summary>
                /// As a ushort, Length ranges from 0 to 65535.
                /// </summary>
                internal ushort Length;
                internal int Offset;

                /// <summary>
                /// Ignores parser and items, sets samples to default and returns true.
                /// </summary>
                internal static bool TryReadPoints(CurveParser parser, List<DebugCurveItem> items, out SampleList samples)
                {
                        samples = default(SampleList);
                        return true;
                }
        }
}
