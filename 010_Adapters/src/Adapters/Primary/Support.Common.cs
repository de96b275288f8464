/*
 * Declares an internal ValueAdapterBase subclass whose members take a byte buffer or text plus a
 * ShowValStyleEnum style; as written, TryParseValue returns true with a null output buffer, and
 * IsValidValue accepts any text.
 */
namespace Adapters.Primary
{
    using Support.Common;
    using System;

    internal class PrimaryValueAdapter : ValueAdapterBase
    {
        public string Type
        {
            get
            {
                return null;
            }
        }

        public string FormatValue(byte[] data, int length, ShowValStyleEnum style)
        {
            return null;
        }

        public bool TryParseValue(string text, ShowValStyleEnum style, out byte[] bytes)
        {
            bytes = null;
            return true;
        }

        public bool IsValidValue(string text)
        {
            return true;
        }
    }
}
