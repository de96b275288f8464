/*
 * Wraps the built-in TryParse of ten numeric types (eight integer types, float and double) in
 * static methods of the same shape. Each method returns whether the text parsed and sets the out
 * value on both branches: the parsed number on success, 0 on failure. Every call uses the type's
 * single-argument TryParse overload, so parsing follows the current culture with default number
 * styles. These are integer styles for the whole-number types and float styles that allow
 * thousands separators for float and double.
 */
namespace NumericParsing
{
    internal class NumericTryParser
    {
        public static bool TryParseSByte(string value, out sbyte outNum)
        {
            // A null or out-of-range string makes TryParse return false. For example, "128"
            // exceeds the sbyte range of -128..127, so outNum becomes 0 and false is returned.
            bool bValidParse = sbyte.TryParse(value, out sbyte result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseByte(string value, out byte outNum)
        {
            // byte is unsigned, so "-1" fails and yields 0, while "255" is the largest value that
            // succeeds.
            bool bValidParse = byte.TryParse(value, out byte result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseInt16(string value, out short outNum)
        {
            // A result of 0 with true means the text really was zero; a result of 0 with false
            // means it was rejected, so callers must check the return value.
            bool bValidParse = short.TryParse(value, out short result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseUInt16(string value, out ushort outNum)
        {
            bool bValidParse = ushort.TryParse(value, out ushort result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseInt32(string value, out int outNum)
        {
            // Default integer styles allow leading and trailing whitespace and a leading sign. "
            // 42 " parses to 42, but "1,000" and "0x10" fail.
            bool bValidParse = int.TryParse(value, out int result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseUInt32(string value, out uint outNum)
        {
            bool bValidParse = uint.TryParse(value, out uint result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseInt64(string value, out long outNum)
        {
            bool bValidParse = long.TryParse(value, out long result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseUInt64(string value, out ulong outNum)
        {
            // "18446744073709551615" is the largest accepted value; one more overflows and returns
            // false with 0.
            bool bValidParse = ulong.TryParse(value, out ulong result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseSingle(string value, out float outNum)
        {
            // Float styles accept exponents and decimal points, so "1e3" yields 1000. The decimal
            // separator comes from the current culture, so "1.5" may fail where the comma is the
            // decimal mark.
            bool bValidParse = float.TryParse(value, out float result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }

        public static bool TryParseDouble(string value, out double outNum)
        {
            bool bValidParse = double.TryParse(value, out double result);
            if (bValidParse)
            {
                outNum = result;
                return true;
            }
            else
            {
                outNum = 0;
                return false;
            }
        }
    }
}
