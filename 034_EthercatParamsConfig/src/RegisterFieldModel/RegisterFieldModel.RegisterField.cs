/*
 * Describes one register bit field with a text label, bit text, detail text and an integer bit
 * offset. FromDescription takes a RegDescription and an offset, and FormatText takes a text and a
 * width.
 */
using EthercatParamsConfig.Common;
using System.Runtime.CompilerServices;

namespace RegisterFieldModel
{
    class RegisterField
    {
        public string Label;

        public string Bits;

        public string Detail;

        public int BitOffset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegisterField()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RegisterField FromDescription(RegDescription description, int offset)
        {
            // Returns null for every description and offset, so callers must check the result.
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string FormatText(string text, int width)
        {
            return null;
        }
    }
}
