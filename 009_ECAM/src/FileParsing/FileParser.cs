/*
 * Static entry points for curve files cover total length, version and parser lookup, curve
 * parsing, and serializing curves for a version. As shown, each method gives its out parameters
 * neutral values (0, empty string, null, default) and returns true or null. No header is inspected
 * and no buffer is read.
 */
using System.Collections.Generic;
using ECAM.Data;
using DebugCurveData;
using DebugExport;
using DebugParsing;
using Segments;

namespace FileParsing
{
    /// <summary>
    /// Parses curve files
    /// </summary>
    internal class FileParser
    {
        /// <summary>
        /// Takes a raw pointer, so it and its callers need an unsafe context; it returns true for
        /// any pointer, including null.
        /// </summary>
        private static unsafe bool IsValidHeader(SegmentHeader* header)
        {
            return true;
        }

        public static bool ParseTotalLength(byte[] buf, out int len)
        {
            len = 0;
            return true;
        }

        private static bool ParseVersion(byte[] buf, out byte version, out string error)
        {
            version = 0;
            error = string.Empty;
            return true;
        }

        private static bool FindParser(byte[] buf, out IDebugCurveParser parser, out string error)
        {
            parser = null;
            error = string.Empty;
            return true;
        }

        private static IDebugCurveExporter GetExporter(byte version)
        {
            return null;
        }

        public static bool ParseFileInfo(out byte version, out string error)
        {
            version = 0;
            error = string.Empty;
            return true;
        }

        public static byte[] SerializeCurves(byte version, List<DebugCurveItem> curves)
        {
            return null;
        }

        public static bool ParseCurves(byte[] buf, List<DebugCurveItem> curves, out SampleList samples)
        {
            samples = default(SampleList);
            return true;
        }
    }
}
